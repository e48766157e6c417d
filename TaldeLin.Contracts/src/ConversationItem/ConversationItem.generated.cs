
namespace TaldeLin.Contracts.Generated.ConversationItem
{
    using Json = global::System.Text.Json.Serialization;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ConversationItem
    {
        [Json.JsonConstructor]
        public ConversationItem(string pK, string sK, string conversationId, string createdAt, string createdBy, string description, string entityType, ConversationItemConversationItemKind kind, ConversationItemLastMessage lastMessage, long memberCount, string name, string photoUrl, string projectId, string updatedAt)
        {
            PK = pK;
            SK = sK;
            EntityType = entityType;
            ConversationId = conversationId;
            Kind = kind;
            Name = name;
            Description = description;
            PhotoUrl = photoUrl;
            ProjectId = projectId;
            CreatedBy = createdBy;
            MemberCount = memberCount;
            LastMessage = lastMessage;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("entityType")]
        public required string EntityType { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<ConversationItemConversationItemKind>))]
        public required ConversationItemConversationItemKind Kind { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("photo_url")]
        public string PhotoUrl { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public string ProjectId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("member_count")]
        public required long MemberCount { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("last_message")]
        public ConversationItemLastMessage LastMessage { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ConversationItemLastMessage
    {
        [Json.JsonConstructor]
        public ConversationItemLastMessage(string at, string messageId, string preview, string senderGmail)
        {
            MessageId = messageId;
            Preview = preview;
            SenderGmail = senderGmail;
            At = at;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("preview")]
        public required string Preview { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("at")]
        public required string At { get; init; }
    }
}


namespace TaldeLin.Contracts.Generated.Conversation
{
    using Json = global::System.Text.Json.Serialization;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Conversation
    {
        [Json.JsonConstructor]
        public Conversation(string conversationId, string createdAt, string createdBy, string description, ConversationConversationKind kind, ConversationLastMessage lastMessage, long memberCount, string name, string photoUrl, string projectId, string updatedAt)
        {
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

        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<ConversationConversationKind>))]
        public required ConversationConversationKind Kind { get; init; }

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
        public ConversationLastMessage LastMessage { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ConversationLastMessage
    {
        [Json.JsonConstructor]
        public ConversationLastMessage(string at, string messageId, string preview, string senderGmail)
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

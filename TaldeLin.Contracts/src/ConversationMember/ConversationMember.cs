using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.ConversationMember
{
    #pragma warning disable CS8618 // Non-nullable field is uninitialized.
    #pragma warning disable CS8601 // Possible null reference assignment.
    #pragma warning disable CS8603 // Possible null reference return.\n
    #pragma warning disable 8073, 3016, CS8714

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ConversationMember
    {
        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("role")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ConversationMemberConversationMemberRole>))]
        public required ConversationMemberConversationMemberRole Role { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("joined_at")]
        public required string JoinedAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_read_msg_id")]
        public string LastReadMsgId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_delivered_msg_id")]
        public string LastDeliveredMsgId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_active_at")]
        public string LastActiveAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
    

        [System.Text.Json.Serialization.JsonConstructor]
        public ConversationMember(string avatarUrl, string conversationId, string gmail, string joinedAt, string lastActiveAt, string lastDeliveredMsgId, string lastReadMsgId, string name, ConversationMemberConversationMemberRole role)
        {
            ConversationId = conversationId;
            Gmail = gmail;
            Role = role;
            JoinedAt = joinedAt;
            LastReadMsgId = lastReadMsgId;
            LastDeliveredMsgId = lastDeliveredMsgId;
            LastActiveAt = lastActiveAt;
            Name = name;
            AvatarUrl = avatarUrl;
        }
    }
    
}

namespace TaldeLin.Contracts.Generated.ConversationMemberItem
{
    #pragma warning disable CS8618 // Non-nullable field is uninitialized.
    #pragma warning disable CS8601 // Possible null reference assignment.
    #pragma warning disable CS8603 // Possible null reference return.\n
    #pragma warning disable 8073, 3016, CS8714

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ConversationMemberItem
    {
        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("entityType")]
        public required string EntityType { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("role")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ConversationMemberItemConversationMemberItemRole>))]
        public required ConversationMemberItemConversationMemberItemRole Role { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("joined_at")]
        public required string JoinedAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_read_msg_id")]
        public string LastReadMsgId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_delivered_msg_id")]
        public string LastDeliveredMsgId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_active_at")]
        public string LastActiveAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
    

        [System.Text.Json.Serialization.JsonConstructor]
        public ConversationMemberItem(string pK, string sK, string avatarUrl, string conversationId, string entityType, string gmail, string joinedAt, string lastActiveAt, string lastDeliveredMsgId, string lastReadMsgId, string name, ConversationMemberItemConversationMemberItemRole role)
        {
            PK = pK;
            SK = sK;
            EntityType = entityType;
            ConversationId = conversationId;
            Gmail = gmail;
            Role = role;
            JoinedAt = joinedAt;
            LastReadMsgId = lastReadMsgId;
            LastDeliveredMsgId = lastDeliveredMsgId;
            LastActiveAt = lastActiveAt;
            Name = name;
            AvatarUrl = avatarUrl;
        }
    }
    

    #pragma warning restore 8073, 3016, CS8714
    #pragma warning restore CS8618 // Non-nullable field is uninitialized.
    #pragma warning restore CS8601 // Possible null reference assignment.
    #pragma warning restore CS8603 // Possible null reference return.
}

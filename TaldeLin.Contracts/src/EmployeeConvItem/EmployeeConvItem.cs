namespace TaldeLin.Contracts.Generated.EmployeeConvItem {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record EmployeeConvItem
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public EmployeeConvItem(string pK, string sK, bool? archived, string conversationId, string entityType, System.Collections.Generic.ICollection<string> hiddenMessageIds, string lastMessageAt, bool muted, bool? pinned, long unreadCount)
        {
            PK = pK;
            SK = sK;
            EntityType = entityType;
            ConversationId = conversationId;
            UnreadCount = unreadCount;
            LastMessageAt = lastMessageAt;
            Muted = muted;
            Pinned = pinned;
            Archived = archived;
            HiddenMessageIds = hiddenMessageIds;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("entityType")]
        public required string EntityType { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("unread_count")]
        public required long UnreadCount { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("last_message_at")]
        public required string LastMessageAt { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("muted")]
        public required bool Muted { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("pinned")]
        public bool? Pinned { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("archived")]
        public bool? Archived { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("hidden_message_ids")]
        public required System.Collections.Generic.ICollection<string> HiddenMessageIds { get; init; }
    }
}

namespace TaldeLin.Contracts.Generated.EmployeeConv {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record EmployeeConv
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public EmployeeConv(bool? archived, string conversationId, System.Collections.Generic.ICollection<string> hiddenMessageIds, string lastMessageAt, bool muted, bool? pinned, long unreadCount)
        {
            ConversationId = conversationId;
            UnreadCount = unreadCount;
            LastMessageAt = lastMessageAt;
            Muted = muted;
            Pinned = pinned;
            Archived = archived;
            HiddenMessageIds = hiddenMessageIds;
        }
        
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

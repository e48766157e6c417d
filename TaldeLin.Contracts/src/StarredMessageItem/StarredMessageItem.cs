using System.Text.Json.Serialization;
using System.Text.Json;

namespace TaldeLin.Contracts.Generated.StarredMessageItem
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record StarredMessageItem 
    {
        [JsonConstructor]
        public StarredMessageItem(string pK, string sK, string conversationId, string entityType, string messageId, string preview, string senderGmail, string starredAt)
        {
            PK = pK;
            SK = sK;
            EntityType = entityType;
            ConversationId = conversationId;
            MessageId = messageId;
            SenderGmail = senderGmail;
            Preview = preview;
            StarredAt = starredAt;
        }
        
        [JsonPropertyName("PK")]
        public required string PK { get; init; } = default!;
        
        [JsonPropertyName("SK")]
        public required string SK { get; init; } = default!;
        
        [JsonPropertyName("entityType")]
        public required string EntityType { get; init; } = default!;
        
        [JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; } = default!;
        
        [JsonPropertyName("message_id")]
        public required string MessageId { get; init; } = default!;
        
        [JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; } = default!;
        
        [JsonPropertyName("preview")]
        public required string Preview { get; init; } = default!;
        
        [JsonPropertyName("starred_at")]
        public required string StarredAt { get; init; } = default!;
    }
}

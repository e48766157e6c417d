using System.Text.Json.Serialization;
using System.Text.Json;

namespace TaldeLin.Contracts.Generated.StarredMessage
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record StarredMessage 
    {
        [JsonConstructor]
        public StarredMessage(string conversationId, string messageId, string preview, string senderGmail, string starredAt)
        {
            ConversationId = conversationId;
            MessageId = messageId;
            SenderGmail = senderGmail;
            Preview = preview;
            StarredAt = starredAt;
        }
        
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

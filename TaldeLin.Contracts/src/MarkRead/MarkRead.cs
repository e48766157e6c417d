using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.MarkRead
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record MarkRead 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public MarkRead(string messageId)
        {
            MessageId = messageId;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }
    
    }
}

using System.Text.Json.Serialization;
using System.Text.Json;

namespace TaldeLin.Contracts.Generated.StarMessage
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record StarMessage 
    {
        [JsonConstructor]
        public StarMessage(string messageId, StarMessageStarMessageOp op)
        {
            MessageId = messageId;
            Op = op;
        }
        
        [JsonPropertyName("message_id")]
        public required string MessageId { get; init; } = default!;
        
        [JsonPropertyName("op")]
        [JsonConverter(typeof(JsonStringEnumConverter<StarMessageStarMessageOp>))]
        public required StarMessageStarMessageOp Op { get; init; } = default!;
    }
}

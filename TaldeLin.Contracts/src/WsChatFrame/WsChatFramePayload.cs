/*
 * Carries the body of a chat frame: an event string, the conversation id, and the full message
 * record, serialized under the keys event, conversation_id and message.
 */
#pragma warning disable // Disable all warnings

#nullable enable
namespace TaldeLin.Contracts.Generated.WsChatFrame {
    
    
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFramePayload
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsChatFramePayload(string conversationId, string @event, WsChatFrameMessage message)
        {
            // The parameter is written as @event because event is a C# keyword, and the
            // deserializer still matches it to the Event property.
            Event = @event;
            ConversationId = conversationId;
            Message = message;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("event")]
        public required string Event { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("message")]
        public required WsChatFrameMessage Message { get; init; }
    }
}

#pragma warning restore // Restore warnings

#pragma warning disable CS0612
namespace TaldeLin.Contracts.Generated.ChatEvent
{

    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatEventChatEvent
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatEventChatEvent(string conversationId, string @event, ChatEventMessage message)
        {
            Event = @event;
            ConversationId = conversationId;
            Message = message;
        }

        [System.Text.Json.Serialization.JsonPropertyName("event")]
        public required string Event { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("message")]
        public required ChatEventMessage Message { get; init; }
    
    
    }

}
#pragma warning restore CS0612

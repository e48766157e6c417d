/*
 * Models the typing notice as two records: WsTyping carries a type string, a long timestamp Ts and
 * a WsTypingPayload that holds only the conversation id. System.Text.Json builds each record
 * through its JsonConstructor and binds each parameter to the property of the same name, which in
 * turn is read from the snake_case key set by JsonPropertyName.
 */
namespace TaldeLin.Contracts.Generated.WsTyping
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsTyping
    {
        /// <summary>
        /// The constructor has no SetsRequiredMembers, so C# code that calls it must still set all
        /// three required properties in an object initializer.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsTyping(WsTypingPayload payload, long ts, string type)
        {
            this.Type = type;
            this.Payload = payload;
            this.Ts = ts;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("type")]
        public required string Type { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("payload")]
        public required WsTypingPayload Payload { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("ts")]
        public required long Ts { get; init; }
    }

}

namespace TaldeLin.Contracts.Generated.WsTyping
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsTypingPayload
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsTypingPayload(string conversationId)
        {
            this.ConversationId = conversationId;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    }

}


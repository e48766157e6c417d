/*
 * Models a JSON frame with a string type tag, a long ts and a nested payload that holds a
 * conversation id and a message id as strings. System.Text.Json reads both records through their
 * attributed constructors, and the JsonPropertyName attributes set the snake_case keys used in
 * JSON. Every property is required, so JSON that lacks any key fails to deserialize instead of
 * leaving a default value. Because the payload is itself a record, two frames compare equal when
 * their type, ts and payload contents match.
 */
#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
#pragma warning disable CS8767 // Nullability of reference types in type of parameter 'error' of 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs error)' doesn't match the implicitly implemented member 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs? error)' due to differences in the nullability of reference types.

namespace TaldeLin.Contracts.Generated.WsDelivered
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsDelivered
    {
        /// <summary>
        /// When reading JSON, the serializer calls this constructor and matches each parameter to
        /// the property with the same name, ignoring case. C# callers must still set the required
        /// properties in an object initializer, because the constructor has no SetsRequiredMembers
        /// attribute.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsDelivered(WsDeliveredPayload payload, long ts, string type)
        {
            this.Type = type;
            this.Payload = payload;
            this.Ts = ts;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("type")]
        public required string Type { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("payload")]
        public required WsDeliveredPayload Payload { get; init; }
        
        /// <summary>
        /// Read as a JSON integer into a long; under default options, a fractional or quoted number
        /// makes deserialization fail.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("ts")]
        public required long Ts { get; init; }
    }

}

namespace TaldeLin.Contracts.Generated.WsDelivered
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsDeliveredPayload
    {
        /// <summary>
        /// For {"conversation_id":"c1","message_id":"m1"}, conversationId and messageId bind
        /// through their matching properties, which gives ConversationId "c1" and MessageId "m1".
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsDeliveredPayload(string conversationId, string messageId)
        {
            this.ConversationId = conversationId;
            this.MessageId = messageId;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }
    }

}

#pragma warning restore 8765
#pragma warning restore 8767
#pragma warning restore 8625
#pragma warning restore 8618
#pragma warning restore 8603
#pragma warning restore  // Restore all warnings

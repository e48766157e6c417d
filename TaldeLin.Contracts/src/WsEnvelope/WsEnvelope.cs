/*
 * Models a general frame with a string type tag, a long ts and a payload that can have any JSON
 * shape, using the same top-level keys as the frames whose payloads are typed records.
 * System.Text.Json builds it through the attributed constructor, and the required properties make
 * a missing key a read error.
 */
#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
#pragma warning disable CS8767 // Nullability of reference types in type of parameter 'error' of 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs error)' doesn't match the implicitly implemented member 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs? error)' due to differences in the nullability of reference types.

namespace TaldeLin.Contracts.Generated.WsEnvelope
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsEnvelope
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsEnvelope(object payload, long ts, string type)
        {
            this.Type = type;
            this.Payload = payload;
            this.Ts = ts;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("type")]
        public required string Type { get; init; }
        
        /// <summary>
        /// Because this is declared as object, reading it yields a JsonElement that holds the raw
        /// payload, and writing it uses the runtime type of whatever value was assigned. Record
        /// equality on this member depends on that value's own Equals.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("payload")]
        public required object Payload { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("ts")]
        public required long Ts { get; init; }
    }

}

#pragma warning restore 8765
#pragma warning restore 8767
#pragma warning restore 8625
#pragma warning restore 8618
#pragma warning restore 8603
#pragma warning restore  // Restore all warnings

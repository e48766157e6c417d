/*
 * Models a frame with a string type tag, a long ts and a payload record that carries a single
 * string nonce. Both records are built by System.Text.Json through their attributed constructors,
 * with JsonPropertyName setting the lowercase keys. Since all properties are required, reading
 * JSON without any of those keys throws instead of leaving defaults. This frame has the same shape
 * as the ping frame but is a separate type, so values of the two types never compare equal.
 */
#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
#pragma warning disable CS8767 // Nullability of reference types in type of parameter 'error' of 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs error)' doesn't match the implicitly implemented member 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs? error)' due to differences in the nullability of reference types.

namespace TaldeLin.Contracts.Generated.WsPong
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsPong
    {
        /// <summary>
        /// Parameters bind to the same-named properties, ignoring case, during deserialization; C#
        /// construction must still set every required property in an initializer.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsPong(WsPongPayload payload, long ts, string type)
        {
            this.Type = type;
            this.Payload = payload;
            this.Ts = ts;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("type")]
        public required string Type { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("payload")]
        public required WsPongPayload Payload { get; init; }
        
        /// <summary>
        /// Filled from a JSON integer within long range; under default options, a fractional or
        /// string value fails.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("ts")]
        public required long Ts { get; init; }
    }

}

namespace TaldeLin.Contracts.Generated.WsPong
{
    using System = global::System;


    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsPongPayload
    {
        /// <summary>
        /// For {"nonce":"n1"}, the parameter binds through Nonce, and two payloads that hold "n1"
        /// are equal as records.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsPongPayload(string nonce)
        {
            this.Nonce = nonce;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("nonce")]
        public required string Nonce { get; init; }
    }

}

#pragma warning restore 8765
#pragma warning restore 8767
#pragma warning restore 8625
#pragma warning restore 8618
#pragma warning restore 8603
#pragma warning restore  // Restore all warnings

/*
 * Models a frame with a string type tag, a long ts and a payload record that holds one string
 * nonce. System.Text.Json reads the outer record and the payload through their attributed
 * constructors, and every property is required, so a missing "nonce", "payload", "type" or "ts"
 * key fails deserialization. The pong frame has the same shape, but record equality includes the
 * runtime type, so a WsPing never equals a WsPong that has the same values.
 */
#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
#pragma warning disable CS8767 // Nullability of reference types in type of parameter 'error' of 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs error)' doesn't match the implicitly implemented member 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs? error)' due to differences in the nullability of reference types.

namespace TaldeLin.Contracts.Generated.WsPing
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsPing
    {
        /// <summary>
        /// Binds payload, ts and type to Payload, Ts and Type by name, ignoring case, when reading
        /// JSON. Object initializers in C# must still set each required property.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsPing(WsPingPayload payload, long ts, string type)
        {
            this.Type = type;
            this.Payload = payload;
            this.Ts = ts;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("type")]
        public required string Type { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("payload")]
        public required WsPingPayload Payload { get; init; }
        
        /// <summary>
        /// Expects a JSON integer within long range; fractions and quoted numbers are rejected
        /// under default options.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("ts")]
        public required long Ts { get; init; }
    }

}

namespace TaldeLin.Contracts.Generated.WsPing
{
    using System = global::System;


    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsPingPayload
    {
        /// <summary>
        /// For {"nonce":"n1"}, the single parameter binds through the Nonce property, which gives
        /// Nonce "n1".
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsPingPayload(string nonce)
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

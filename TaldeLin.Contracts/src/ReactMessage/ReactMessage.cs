/*
 * Carries an emoji reaction request, the emoji text plus an operation enum, and is deserialized
 * through the annotated constructor.
 */
namespace TaldeLin.Contracts.Generated.ReactMessage;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record ReactMessage
{
    [global::System.Text.Json.Serialization.JsonConstructor]
    public ReactMessage(
        string emoji,
        ReactMessageReactMessageOp op)
    {
        this.Emoji = emoji;
        this.Op = op;
    
    }
    
    [global::System.Text.Json.Serialization.JsonPropertyName("emoji")]
    public required string Emoji { get; init; }

    /// <summary>
    /// Serialized as the enum member name rather than its number, and an unknown name fails
    /// deserialization.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("op")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<ReactMessageReactMessageOp>))]
    public required ReactMessageReactMessageOp Op { get; init; }
}

/*
 * Carries the query for deleting a message as a single required scope, read and written by the
 * enum member's name through JsonStringEnumConverter. JSON without "scope", or with a name that
 * matches no member, fails deserialization.
 */
namespace TaldeLin.Contracts.Generated.DeleteMessageQuery;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
#pragma warning disable // Disable all warnings
public partial record DeleteMessageQuery
{
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]
    public DeleteMessageQuery(DeleteMessageQueryDeleteMessageQueryScope scope)
    {
        Scope = scope;
    }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("scope")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<DeleteMessageQueryDeleteMessageQueryScope>))]
    public required DeleteMessageQueryDeleteMessageQueryScope Scope { get; init; }
}

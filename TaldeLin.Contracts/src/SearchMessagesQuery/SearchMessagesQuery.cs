/*
 * Holds a message search request, made of the required query text q and an optional cursor that is
 * null when absent from the JSON.
 */
namespace TaldeLin.Contracts.Generated.SearchMessagesQuery;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record SearchMessagesQuery
{
    [global::System.Text.Json.Serialization.JsonConstructor]
    public SearchMessagesQuery(
        string cursor,
        string q)
    {
        this.Q = q;
        this.Cursor = cursor;
    
    }
    
    [global::System.Text.Json.Serialization.JsonPropertyName("q")]
    public required string Q { get; init; }

    /// <summary>
    /// The cursor is an opaque string passed through as given, with no paging logic here.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("cursor")]
    public string Cursor { get; init; }
}

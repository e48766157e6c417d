/*
 * Holds document JSON records: a link to a document in a space, a version snapshot of title,
 * content, editor and edit time kept as plain strings, and a parent-id wrapper. The space kind is
 * stored by enum member name. The wrapper declares no JSON properties, so every member lands in
 * its extension dictionary, and Value reads one reserved key from there.
 */
namespace TaldeLin.Contracts.Generated.Doc;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
#pragma warning disable // Disable all warnings
public partial record DocLinkedSource
{
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]
    public DocLinkedSource(string docId, string spaceId, DocDocLinkedSourceSpaceKind spaceKind)
    {
        DocId = docId;
        SpaceId = spaceId;
        SpaceKind = spaceKind;
    }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("doc_id")]
    public required string DocId { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("space_id")]
    public required string SpaceId { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("space_kind")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<DocDocLinkedSourceSpaceKind>))]
    public required DocDocLinkedSourceSpaceKind SpaceKind { get; init; }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
#pragma warning disable // Disable all warnings
public partial record DocParentId : TaldeLin.Contracts.Json.IRawStringWrapper
{
    private global::System.Collections.Generic.IDictionary<string, object?> _additionalProperties;

    [global::System.Text.Json.Serialization.JsonConstructorAttribute]
    public DocParentId()
    {
    }

    [global::System.Text.Json.Serialization.JsonExtensionDataAttribute]
    public global::System.Collections.Generic.IDictionary<string, object?> AdditionalProperties
    {
        get
        {
            // Created on first read, so the getter never returns null even after the setter was
            // given null; deserialization fills it with every JSON member that has no matching
            // property, which here is all of them.
            return _additionalProperties ?? (_additionalProperties = new global::System.Collections.Generic.Dictionary<string, object?>());
        }

        set
        {
            _additionalProperties = value;
        }
    }

    public string? Value
    {
        get
        {
            // Value has no backing field; it looks the reserved key up on each read, and a missing
            // key gives null.
            if (!AdditionalProperties.TryGetValue("__raw_string_value", out var val))
                return null;

            // Only an entry stored as a string comes back; any other type under the key, such as
            // the JsonElement that System.Text.Json places in extension data by default, also
            // yields null.
            return val as string;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
#pragma warning disable // Disable all warnings
public partial record Docversions
{
    /// <summary>
    /// Parameter order differs from property order without effect, since binding goes by name:
    /// editedAt fills EditedAt, read from the JSON key edited_at.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]
    public Docversions(string content, string editedAt, string editedBy, string title)
    {
        Title = title;
        Content = content;
        EditedBy = editedBy;
        EditedAt = editedAt;
    }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("title")]
    public required string Title { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("content")]
    public required string Content { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("edited_by")]
    public required string EditedBy { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("edited_at")]
    public required string EditedAt { get; init; }
}

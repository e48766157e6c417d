/*
 * Holds one saved version of a page: title, content, editor and edit time, all as strings read
 * from JSON through the constructor. Each field is required, so a missing one throws on
 * deserialization. edited_at stays unparsed text, so any date ordering must parse it first.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.PageVersion
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PageVersion 
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public PageVersion(string content, string editedAt, string editedBy, string title)
        {
            Title = title;
            Content = content;
            EditedBy = editedBy;
            EditedAt = editedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("content")]
        public required string Content { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("edited_by")]
        public required string EditedBy { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("edited_at")]
        public required string EditedAt { get; init; }
    }
}

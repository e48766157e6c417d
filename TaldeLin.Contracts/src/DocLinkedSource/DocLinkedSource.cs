/*
 * Carries a document id, space id and space kind as an immutable, value-compared record that
 * System.Text.Json maps to snake_case keys.
 */
#pragma warning disable // Disable all warnings

namespace TaldeLin.Contracts.Generated.DocLinkedSource
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocLinkedSource
    {
        /// <summary>
        /// JSON values reach these parameters by matching parameter names to property names while
        /// ignoring case, so a renamed parameter no longer binds.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public DocLinkedSource(string docId, string spaceId, DocLinkedSourceDocLinkedSourceSpaceKind spaceKind)
        {
            DocId = docId;
            SpaceId = spaceId;
            SpaceKind = spaceKind;
        }
        [global::System.Text.Json.Serialization.JsonPropertyName("doc_id")]
        public required string DocId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("space_id")]
        public required string SpaceId { get; init; }

        /// <summary>
        /// The kind is written and read as the enum member's name text rather than as its number.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("space_kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<DocLinkedSourceDocLinkedSourceSpaceKind>))]
        public required DocLinkedSourceDocLinkedSourceSpaceKind SpaceKind { get; init; }
    }
}

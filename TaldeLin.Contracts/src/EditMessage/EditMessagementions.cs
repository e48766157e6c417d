/*
 * Holds a person's address and name plus a start offset and length in an immutable, JSON-mapped
 * record.
 */
#pragma warning disable // Disable all warnings

namespace TaldeLin.Contracts.Generated.EditMessage
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record EditMessagementions
    {
        /// <summary>
        /// C# callers that pass arguments by position must put length before name and start, while
        /// JSON binding matches by name, not position.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public EditMessagementions(string gmail, long length, string name, long start)
        {
            Gmail = gmail;
            Name = name;
            Start = start;
            Length = length;
        }
        [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        /// <summary>
        /// No range check happens here, so negative offsets or lengths pass through unchanged.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("start")]
        public required long Start { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("length")]
        public required long Length { get; init; }
    }
}

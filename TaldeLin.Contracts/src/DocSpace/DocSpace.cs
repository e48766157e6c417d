/*
 * Describes a space by id, name, owner address and creation time as an immutable record serialized
 * under snake_case keys.
 */
#pragma warning disable // Disable all warnings

namespace TaldeLin.Contracts.Generated.DocSpace
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocSpace
    {
        /// <summary>
        /// The constructor lacks SetsRequiredMembers, so C# code that calls it must still assign
        /// all four properties in an object initializer.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public DocSpace(string createdAt, string name, string ownerGmail, string spaceId)
        {
            SpaceId = spaceId;
            Name = name;
            OwnerGmail = ownerGmail;
            CreatedAt = createdAt;
        }
        [global::System.Text.Json.Serialization.JsonPropertyName("space_id")]
        public required string SpaceId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("owner_gmail")]
        public required string OwnerGmail { get; init; }

        /// <summary>
        /// The creation time stays as plain text, and nothing here parses or checks its format.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

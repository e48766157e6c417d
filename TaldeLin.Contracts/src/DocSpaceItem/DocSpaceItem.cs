/*
 * Combines the space fields with PK, SK and an update time in one immutable record that is read
 * and written as JSON. Every property is required, so deserializing JSON that lacks any of the
 * seven keys fails.
 */
#pragma warning disable // Disable all warnings

namespace TaldeLin.Contracts.Generated.DocSpaceItem
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocSpaceItem
    {
        /// <summary>
        /// The parameters pK and sK bind to PK and SK because name matching ignores case, so the
        /// parameter order need not follow the JSON key order.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public DocSpaceItem(string pK, string sK, string createdAt, string name, string ownerGmail, string spaceId, string updatedAt)
        {
            PK = pK;
            SK = sK;
            SpaceId = spaceId;
            Name = name;
            OwnerGmail = ownerGmail;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
        /// <summary>
        /// PK and SK keep their exact uppercase names in JSON, unlike the snake_case keys below.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("space_id")]
        public required string SpaceId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("owner_gmail")]
        public required string OwnerGmail { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

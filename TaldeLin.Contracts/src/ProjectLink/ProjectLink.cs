/*
 * Defines the JSON shape of a named link that belongs to a project, keyed by its own link_id and
 * tied to its parent by project_id. Every property is required, so a JSON object missing any of
 * them fails to deserialize.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.ProjectLink
{
    /// <summary>
    /// A link associated with a project
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectLink 
    {
        /// <summary>
        /// System.Text.Json binds these parameters to the properties by name, so their alphabetical
        /// order does not matter.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectLink(string createdAt, string createdBy, string linkId, string name, string projectId, string updatedAt, global::System.Uri url)
        {
            LinkId = linkId;
            ProjectId = projectId;
            Name = name;
            Url = url;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("link_id")]
        public required string LinkId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        /// <summary>
        /// The link is held as a Uri, not a string, so it is parsed when the JSON is read.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("url")]
        public required global::System.Uri Url { get; init; }

        /// <summary>
        /// CreatedBy is free text here, and nothing in this record checks its format.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

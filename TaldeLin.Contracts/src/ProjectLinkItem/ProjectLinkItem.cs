/*
 * Holds one link attached to a project as an immutable record that System.Text.Json reads and
 * writes with snake_case keys. Deserialization goes through the marked constructor, which matches
 * each parameter to its property by name, and every required property must also be present in the
 * payload or reading fails.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.ProjectLinkItem
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectLinkItem
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectLinkItem(string pK, string sK, string createdAt, string createdBy, string linkId, string name, string projectId, string updatedAt, global::System.Uri url)
        {
            PK = pK;
            SK = sK;
            LinkId = linkId;
            ProjectId = projectId;
            Name = name;
            Url = url;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("link_id")]
        public required string LinkId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("url")]
        public required global::System.Uri Url { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

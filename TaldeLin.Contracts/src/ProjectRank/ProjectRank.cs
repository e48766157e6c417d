/*
 * Holds one named rank within a project as an immutable record exchanged through System.Text.Json,
 * without the PK and SK fields the other item records carry. Every property is required, so any
 * missing key fails deserialization.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.ProjectRank
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectRank
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectRank(string createdAt, string createdBy, string name, string projectId, string rankId, double sortOrder, string updatedAt)
        {
            RankId = rankId;
            ProjectId = projectId;
            Name = name;
            SortOrder = sortOrder;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("rank_id")]
        public required string RankId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        /// <summary>
        /// A double accepts JSON numbers with or without a fraction, so both 3 and 2.5 read;
        /// comparisons of this value are floating-point, and values computed in different ways may
        /// differ slightly.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("sort_order")]
        public required double SortOrder { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

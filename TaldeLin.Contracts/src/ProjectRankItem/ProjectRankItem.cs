
namespace TaldeLin.Contracts.Generated.ProjectRankItem
{
    /// <summary>
    /// ProjectRankItem
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectRankItem 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ProjectRankItem(string pK, string sK, string createdAt, string createdBy, string name, string projectId, string rankId, double sortOrder, string updatedAt)
        {
            PK = pK;
            SK = sK;
            RankId = rankId;
            ProjectId = projectId;
            Name = name;
            SortOrder = sortOrder;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("rank_id")]
        public required string RankId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("sort_order")]
        public required double SortOrder { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

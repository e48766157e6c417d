
namespace TaldeLin.Contracts.Generated.ProjectVersion
{
    /// <summary>
    /// ProjectVersion
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectVersion 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ProjectVersion(string createdAt, string createdBy, string description, string projectId, string releaseDate, string updatedAt, string versionId, string versionNumber)
        {
            VersionId = versionId;
            ProjectId = projectId;
            VersionNumber = versionNumber;
            Description = description;
            ReleaseDate = releaseDate;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("version_id")]
        public required string VersionId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("version_number")]
        public required string VersionNumber { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public required string Description { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("release_date")]
        public required string ReleaseDate { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

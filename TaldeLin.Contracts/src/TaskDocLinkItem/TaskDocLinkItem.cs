namespace TaldeLin.Contracts.Generated.TaskDocLinkItem
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TaskDocLinkItem
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public TaskDocLinkItem(string pK, string sK, string createdAt, string createdBy, string linkId, string projectId, string spaceId, TaldeLin.Contracts.Generated.TaskDocLinkItem.TaskDocLinkItemTaskDocLinkItemSpaceKind spaceKind, string targetDocId, string targetTitle, TaldeLin.Contracts.Generated.TaskDocLinkItem.TaskDocLinkItemTaskDocLinkItemTargetType targetType, string taskId)
        {
            PK = pK;
            SK = sK;
            LinkId = linkId;
            TaskId = taskId;
            ProjectId = projectId;
            TargetDocId = targetDocId;
            TargetType = targetType;
            SpaceKind = spaceKind;
            SpaceId = spaceId;
            TargetTitle = targetTitle;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("link_id")]
        public required string LinkId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("task_id")]
        public required string TaskId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("target_doc_id")]
        public required string TargetDocId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("target_type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskDocLinkItemTaskDocLinkItemTargetType>))]
        public required TaskDocLinkItemTaskDocLinkItemTargetType TargetType { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("space_kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskDocLinkItemTaskDocLinkItemSpaceKind>))]
        public required TaskDocLinkItemTaskDocLinkItemSpaceKind SpaceKind { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("space_id")]
        public required string SpaceId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("target_title")]
        public required string TargetTitle { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

namespace TaldeLin.Contracts.Generated.TaskLinkItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TaskLinkItem
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public TaskLinkItem(string pK, string sK, string createdAt, string createdBy, string linkId, string targetTaskId, string taskId, TaskLinkItemTaskLinkItemType type)
        {
            PK = pK;
            SK = sK;
            LinkId = linkId;
            TaskId = taskId;
            TargetTaskId = targetTaskId;
            Type = type;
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

        [System.Text.Json.Serialization.JsonPropertyName("target_task_id")]
        public required string TargetTaskId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskLinkItemTaskLinkItemType>))]
        public required TaskLinkItemTaskLinkItemType Type { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

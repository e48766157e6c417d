namespace TaldeLin.Contracts.Generated.TaskHistory
{
    using System = global::System;

    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TaskHistory
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public TaskHistory(TaldeLin.Contracts.Generated.TaskHistory.TaskHistoryChangedBy changedBy, string createdAt, string field, string historyId, string newValue, string previousValue, string taskId)
        {
            HistoryId = historyId;
            TaskId = taskId;
            Field = field;
            PreviousValue = previousValue;
            NewValue = newValue;
            ChangedBy = changedBy;
            CreatedAt = createdAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("history_id")]
        public required string HistoryId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("task_id")]
        public required string TaskId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("field")]
        public required string Field { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("previous_value")]
        public string PreviousValue { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("new_value")]
        public string NewValue { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("changed_by")]
        public required TaldeLin.Contracts.Generated.TaskHistory.TaskHistoryChangedBy ChangedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

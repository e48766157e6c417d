namespace TaldeLin.Contracts.Generated.TaskHistoryItem
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TaskHistoryItem
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public TaskHistoryItem(string pK, string sK, string changedByGmail, string createdAt, string field, string historyId, string newValue, string previousValue, string taskId)
        {
            PK = pK;
            SK = sK;
            HistoryId = historyId;
            TaskId = taskId;
            Field = field;
            PreviousValue = previousValue;
            NewValue = newValue;
            ChangedByGmail = changedByGmail;
            CreatedAt = createdAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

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

        [System.Text.Json.Serialization.JsonPropertyName("changed_by_gmail")]
        public required string ChangedByGmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

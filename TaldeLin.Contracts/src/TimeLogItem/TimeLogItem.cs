namespace TaldeLin.Contracts.Generated.TimeLogItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TimeLogItem
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public TimeLogItem(string pK, string sK, string gmail, double hours, string logId, string loggedAt, string note, string taskId)
        {
            PK = pK;
            SK = sK;
            LogId = logId;
            TaskId = taskId;
            Gmail = gmail;
            Hours = hours;
            Note = note;
            LoggedAt = loggedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("log_id")]
        public required string LogId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("task_id")]
        public required string TaskId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("hours")]
        public required double Hours { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("note")]
        public string Note { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("logged_at")]
        public required string LoggedAt { get; init; }
    }
}

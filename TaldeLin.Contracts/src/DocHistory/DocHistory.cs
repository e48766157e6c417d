using System.Text.Json.Serialization;
using System;
using System.CodeDom.Compiler;

namespace TaldeLin.Contracts.Generated.DocHistory
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocHistory : System.IEquatable<DocHistory>
    {
        [JsonConstructor]
        public DocHistory(DocHistoryChangedBy changedBy, string createdAt, string docId, string field, string historyId, string newValue, string previousValue)
        {
            HistoryId = historyId;
            DocId = docId;
            Field = field;
            PreviousValue = previousValue;
            NewValue = newValue;
            ChangedBy = changedBy;
            CreatedAt = createdAt;
        }

        [JsonPropertyName("history_id")]
        public required string HistoryId { get; init; }

        [JsonPropertyName("doc_id")]
        public required string DocId { get; init; }

        [JsonPropertyName("field")]
        public required string Field { get; init; }

        [JsonPropertyName("previous_value")]
        public string PreviousValue { get; init; }

        [JsonPropertyName("new_value")]
        public string NewValue { get; init; }

        [JsonPropertyName("changed_by")]
        public required DocHistoryChangedBy ChangedBy { get; init; }

        [JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

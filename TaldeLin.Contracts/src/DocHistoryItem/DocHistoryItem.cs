using System.Text.Json.Serialization;
using System;
using System.CodeDom.Compiler;

namespace TaldeLin.Contracts.Generated.DocHistoryItem
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocHistoryItem : System.IEquatable<DocHistoryItem>
    {
        [JsonConstructor]
        public DocHistoryItem(string pK, string sK, string changedByGmail, string createdAt, string docId, string field, string historyId, string newValue, string previousValue)
        {
            PK = pK;
            SK = sK;
            HistoryId = historyId;
            DocId = docId;
            Field = field;
            PreviousValue = previousValue;
            NewValue = newValue;
            ChangedByGmail = changedByGmail;
            CreatedAt = createdAt;
        }

        [JsonPropertyName("PK")]
        public required string PK { get; init; }

        [JsonPropertyName("SK")]
        public required string SK { get; init; }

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

        [JsonPropertyName("changed_by_gmail")]
        public required string ChangedByGmail { get; init; }

        [JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

/*
 * Holds a reminder record with a GUID id, a kind string and a whole-minute count, read from JSON
 * through the constructor. Every property is required, so input that lacks any of the three fields
 * fails to deserialize.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.OffsetEventReminder
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record OffsetEventReminder 
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public OffsetEventReminder(string kind, int minutesBefore, global::System.Guid reminderId)
        {
            ReminderId = reminderId;
            Kind = kind;
            MinutesBefore = minutesBefore;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("reminder_id")]
        public required global::System.Guid ReminderId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        public required string Kind { get; init; }

        /// <summary>
        /// No range check is made here, so zero or negative values pass through as given.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("minutes_before")]
        public required int MinutesBefore { get; init; }
    }
}

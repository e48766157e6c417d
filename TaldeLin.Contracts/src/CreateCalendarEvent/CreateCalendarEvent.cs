using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.CreateCalendarEvent
{
    #pragma warning disable CS8618 // Non-nullable field is uninitialized.
    #pragma warning disable CS8601 // Possible null reference assignment.
    #pragma warning disable CS8603 // Possible null reference return.\n
    #pragma warning disable 8073, 3016, CS8714

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record CreateCalendarEvent
    {
        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("start_at")]
        public required string StartAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("end_at")]
        public required string EndAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("all_day")]
        public required bool AllDay { get; init; }

        /// <summary>
        /// カレンダーイベントのカラーを表す列挙型
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("color")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<CreateCalendarEventCreateCalendarEventColor>))]
        public required CreateCalendarEventCreateCalendarEventColor Color { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("reminders")]
        public required System.Collections.Generic.ICollection<CreateCalendarEventreminders> Reminders { get; init; }
    

        [System.Text.Json.Serialization.JsonConstructor]
        public CreateCalendarEvent(bool allDay, CreateCalendarEventCreateCalendarEventColor color, string description, string endAt, System.Collections.Generic.ICollection<CreateCalendarEventreminders> reminders, string startAt, string title)
        {
            Title = title;
            Description = description;
            StartAt = startAt;
            EndAt = endAt;
            AllDay = allDay;
            Color = color;
            Reminders = reminders;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record CreateCalendarEventreminders
    {
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        /// <summary>
        /// Gets or sets additional properties received as JSON which do not map to defined schema members.
        /// </summary>
        [System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); }
            set { _additionalProperties = value; }
        }
    

        [System.Text.Json.Serialization.JsonConstructor]
        public CreateCalendarEventreminders()
        {
        }
    }
    

    #pragma warning restore 8073, 3016, CS8714
    #pragma warning restore CS8618 // Non-nullable field is uninitialized.
    #pragma warning restore CS8601 // Possible null reference assignment.
    #pragma warning restore CS8603 // Possible null reference return.
}

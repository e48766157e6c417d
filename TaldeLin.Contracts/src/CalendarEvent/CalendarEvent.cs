namespace TaldeLin.Contracts.Generated.CalendarEvent
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record CalendarEvent
    {
        [System.Text.Json.Serialization.JsonPropertyName("event_id")]
        public required string EventId { get; init; }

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

        [System.Text.Json.Serialization.JsonPropertyName("color")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<CalendarEventCalendarEventColor>))]
        public required CalendarEventCalendarEventColor Color { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("reminders")]
        public required System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.EventReminder.EventReminder> Reminders { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public CalendarEvent(bool allDay, CalendarEventCalendarEventColor color, string createdAt, string description, string endAt, string eventId, System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.EventReminder.EventReminder> reminders, string startAt, string title, string updatedAt)
        {
            EventId = eventId;
            Title = title;
            Description = description;
            StartAt = startAt;
            EndAt = endAt;
            AllDay = allDay;
            Color = color;
            Reminders = reminders;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
    }
}

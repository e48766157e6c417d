namespace TaldeLin.Contracts.Generated.CalendarEvent
{
    /// <summary>
    /// A calendar event as the API returns it: <see cref="TaldeLin.Contracts.Generated.CalendarEventItem.CalendarEventItem"/>
    /// without the table keys (PK, SK).
    /// </summary>
    public record CalendarEvent
    {
        [System.Text.Json.Serialization.JsonPropertyName("event_id")]
        public required string EventId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public string? Gmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string? Description { get; init; }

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
        public System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.EventReminder.EventReminder>? Reminders { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public string? CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public string? UpdatedAt { get; init; }
    }
}

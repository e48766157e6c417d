namespace TaldeLin.Contracts.Generated.UpdateCalendarEvent
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateCalendarEvent
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateCalendarEvent(bool? allDay, UpdateCalendarEventUpdateCalendarEventColor? color, string description, string endAt, System.Collections.Generic.ICollection<UpdateCalendarEventreminders> reminders, string startAt, string title)
        {
            Title = title;
            Description = description;
            StartAt = startAt;
            EndAt = endAt;
            AllDay = allDay;
            Color = color;
            Reminders = reminders;
        }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public string Title { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("start_at")]
        public string StartAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("end_at")]
        public string EndAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("all_day")]
        public bool? AllDay { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("color")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<UpdateCalendarEventUpdateCalendarEventColor>))]
        public UpdateCalendarEventUpdateCalendarEventColor? Color { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("reminders")]
        public System.Collections.Generic.ICollection<UpdateCalendarEventreminders> Reminders { get; init; }
    }
}

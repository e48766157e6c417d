#nullable enable

namespace TaldeLin.Contracts.Generated.CalendarEventItem
{
    using System = global::System;


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CalendarEventItem : System.IEquatable<CalendarEventItem>
    {
        private readonly string _pk;

        private readonly string _sk;

        private readonly string _eventId;

        private readonly string _gmail;

        private readonly string _title;

        private readonly string _description;

        private readonly string _startAt;

        private readonly string _endAt;

        private readonly bool _allDay;

        private readonly CalendarEventItemCalendarEventItemColor _color;

        private readonly global::System.Collections.Generic.ICollection<CalendarEventItemreminders> _reminders;

        private readonly string _createdAt;

        private readonly string _updatedAt;

        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public CalendarEventItem(string pK, string sK, bool allDay, CalendarEventItemCalendarEventItemColor color, string createdAt, string description, string endAt, string eventId, string gmail, global::System.Collections.Generic.ICollection<CalendarEventItemreminders> reminders, string startAt, string title, string updatedAt)
        {
            this.PK = pK;
            this.SK = sK;
            this.EventId = eventId;
            this.Gmail = gmail;
            this.Title = title;
            this.Description = description;
            this.StartAt = startAt;
            this.EndAt = endAt;
            this.AllDay = allDay;
            this.Color = color;
            this.Reminders = reminders;
            this.CreatedAt = createdAt;
            this.UpdatedAt = updatedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("PK")]
        public required string PK
        {
            get
            {
                return this._pk;
            }

            init
            {
                this._pk = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("SK")]
        public required string SK
        {
            get
            {
                return this._sk;
            }

            init
            {
                this._sk = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("event_id")]
        public required string EventId
        {
            get
            {
                return this._eventId;
            }

            init
            {
                this._eventId = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("gmail")]
        public required string Gmail
        {
            get
            {
                return this._gmail;
            }

            init
            {
                this._gmail = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("title")]
        public required string Title
        {
            get
            {
                return this._title;
            }

            init
            {
                this._title = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("description")]
        public string Description
        {
            get
            {
                return this._description;
            }

            init
            {
                this._description = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("start_at")]
        public required string StartAt
        {
            get
            {
                return this._startAt;
            }

            init
            {
                this._startAt = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("end_at")]
        public required string EndAt
        {
            get
            {
                return this._endAt;
            }

            init
            {
                this._endAt = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("all_day")]
        public required bool AllDay
        {
            get
            {
                return this._allDay;
            }

            init
            {
                this._allDay = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("color")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.CalendarEventItem.CalendarEventItemCalendarEventItemColor>))]
        public required CalendarEventItemCalendarEventItemColor Color
        {
            get
            {
                return this._color;
            }

            init
            {
                this._color = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("reminders")]
        public required global::System.Collections.Generic.ICollection<CalendarEventItemreminders> Reminders
        {
            get
            {
                return this._reminders;
            }

            init
            {
                this._reminders = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("created_at")]
        public required string CreatedAt
        {
            get
            {
                return this._createdAt;
            }

            init
            {
                this._createdAt = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("updated_at")]
        public required string UpdatedAt
        {
            get
            {
                return this._updatedAt;
            }

            init
            {
                this._updatedAt = value;
            }
        }
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("CalendarEventItem");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("PK = ");
            builder.Append((object?)this.PK);
            builder.Append(", ");
            builder.Append("SK = ");
            builder.Append((object?)this.SK);
            builder.Append(", ");
            builder.Append("EventId = ");
            builder.Append((object?)this.EventId);
            builder.Append(", ");
            builder.Append("Gmail = ");
            builder.Append((object?)this.Gmail);
            builder.Append(", ");
            builder.Append("Title = ");
            builder.Append((object?)this.Title);
            builder.Append(", ");
            builder.Append("Description = ");
            builder.Append((object?)this.Description);
            builder.Append(", ");
            builder.Append("StartAt = ");
            builder.Append((object?)this.StartAt);
            builder.Append(", ");
            builder.Append("EndAt = ");
            builder.Append((object?)this.EndAt);
            builder.Append(", ");
            builder.Append("AllDay = ");
            builder.Append(this.AllDay.ToString());
            builder.Append(", ");
            builder.Append("Color = ");
            builder.Append(this.Color.ToString());
            builder.Append(", ");
            builder.Append("Reminders = ");
            builder.Append((object?)this.Reminders);
            builder.Append(", ");
            builder.Append("CreatedAt = ");
            builder.Append((object?)this.CreatedAt);
            builder.Append(", ");
            builder.Append("UpdatedAt = ");
            builder.Append((object?)this.UpdatedAt);
            return true;
        }

        public override int GetHashCode()
        {
            return ((((((((((((global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._pk)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._sk)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._eventId)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._gmail)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._title)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._description)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._startAt)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._endAt)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(this._allDay)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<CalendarEventItemCalendarEventItemColor>.Default.GetHashCode(this._color)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CalendarEventItemreminders>>.Default.GetHashCode(this._reminders)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._createdAt)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._updatedAt);
        }

        public virtual bool Equals(CalendarEventItem? other)
        {
            return (object)this == other || (other is not null && this.EqualityContract == other.EqualityContract && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._pk, other._pk) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._sk, other._sk) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._eventId, other._eventId) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._gmail, other._gmail) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._title, other._title) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._description, other._description) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._startAt, other._startAt) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._endAt, other._endAt) && global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(this._allDay, other._allDay) && global::System.Collections.Generic.EqualityComparer<CalendarEventItemCalendarEventItemColor>.Default.Equals(this._color, other._color) && global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CalendarEventItemreminders>>.Default.Equals(this._reminders, other._reminders) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._createdAt, other._createdAt) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._updatedAt, other._updatedAt));
        }

        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembersAttribute]
        protected CalendarEventItem(CalendarEventItem original)
        {
            this._pk = original._pk;
            this._sk = original._sk;
            this._eventId = original._eventId;
            this._gmail = original._gmail;
            this._title = original._title;
            this._description = original._description;
            this._startAt = original._startAt;
            this._endAt = original._endAt;
            this._allDay = original._allDay;
            this._color = original._color;
            this._reminders = original._reminders;
            this._createdAt = original._createdAt;
            this._updatedAt = original._updatedAt;
        }
    }
}

#nullable restore

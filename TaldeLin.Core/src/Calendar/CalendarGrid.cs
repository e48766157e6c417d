using System.Globalization;
using TaldeLin.Contracts.Generated.CalendarEvent;
using Task = TaldeLin.Contracts.Generated.Task.Task;

namespace TaldeLin.Core.Calendar;

/// <summary>Building blocks for the layered month calendar.</summary>
public static class CalendarGrid
{
    /// <summary>Sunday-first labels matching <c>DayOfWeek</c> order.</summary>
    public static readonly IReadOnlyList<string> WeekdayLabels = new[] { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };

    /// <summary>Preset reminder offsets, in minutes before the event start.</summary>
    public static readonly IReadOnlyList<int> ReminderOffsets = new[] { 0, 5, 10, 15, 30, 60, 120, 1440 };

    /// <summary>Maximum number of reminders per event.</summary>
    public const int MaxEventReminders = 5;

    /// <summary>Six-row, Sunday-first grid of local calendar days containing <paramref name="viewMonth"/>.</summary>
    public static IReadOnlyList<DateTime> BuildMonthGrid(DateTime viewMonth)
    {
        var first = new DateTime(viewMonth.Year, viewMonth.Month, 1);
        // Sunday-first offset: Sunday (0) -> 0 days back, ..., Saturday (6) -> 6 days back.
        var gridStart = first.AddDays(-(int)first.DayOfWeek);
        var grid = new List<DateTime>(42);
        // Six weeks of seven days always covers a month. The worst case is a 31-day month starting
        // on Saturday, which needs rows up to offset 6 + 30 = 36.
        for (var i = 0; i < 42; i++)
        {
            grid.Add(gridStart.AddDays(i));
        }
        return grid;
    }

    /// <summary>Projects recorded events onto the shared calendar entry layout.</summary>
    public static List<CalendarEntry> ToEventEntries(IEnumerable<CalendarEvent> events)
        => events.Select(e => new CalendarEntry(
                CalendarEntryKind.Event,
                e.EventId,
                e.Title,
                e.StartAt,
                e.AllDay,
                e.Color,
                null))
            .ToList();

    /// <summary>Tickets with a due date surface as read-only entries alongside events.</summary>
    public static List<CalendarEntry> ToTicketEntries(IEnumerable<Task> tasks)
        => tasks.Where(t => !string.IsNullOrEmpty(t.Eta))
            .Select(t => new CalendarEntry(
                CalendarEntryKind.Ticket,
                t.TaskId,
                t.TaskKey ?? t.Title,
                t.Eta,
                true,
                null,
                $"/app/projects/{t.ProjectId}/tickets/{t.TaskId}"))
            .ToList();

    /// <summary>Groups combined entries by their local calendar day (yyyy-MM-dd) for the month grid.</summary>
    public static Dictionary<string, List<CalendarEntry>> GroupEntriesByDay(IEnumerable<CalendarEntry> entries)
    {
        var groups = new Dictionary<string, List<CalendarEntry>>();
        foreach (var entry in entries)
        {
            // Entries whose start cannot be parsed are dropped from the grid silently rather than
            // failing the whole month.
            if (!TryParseWireDate(entry.StartAt, out var start))
            {
                continue;
            }
            // The key uses invariant culture so day buckets match yyyy-MM-dd lookups whatever the
            // current culture is.
            var key = start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (!groups.TryGetValue(key, out var bucket))
            {
                bucket = new List<CalendarEntry>();
                groups[key] = bucket;
            }
            bucket.Add(entry);
        }
        // All-day first, then by start time; events before tickets on ties.
        foreach (var bucket in groups.Values)
        {
            bucket.Sort((a, b) =>
            {
                if (a.AllDay != b.AllDay)
                {
                    return a.AllDay ? -1 : 1;
                }

                // Ordinal comparison of the raw wire strings orders times correctly only while
                // every StartAt uses the same fixed-width format and offset.
                var c = string.CompareOrdinal(a.StartAt, b.StartAt);
                if (c != 0)
                {
                    return c;
                }

                if (a.Kind != b.Kind)
                {
                    return a.Kind == CalendarEntryKind.Event ? -1 : 1;
                }

                return 0;
            });
        }

        return groups;
    }

    /// <summary>True when the reminder uses an absolute trigger time instead of a relative offset.</summary>
    public static bool IsCustomReminder(ReminderValue reminder)
        => reminder.Kind == "custom";

    /// <summary>Absolute trigger time for a reminder, or null when it cannot be resolved.</summary>
    public static DateTime? ReminderFireAt(ReminderValue reminder, string startAt)
    {
        if (IsCustomReminder(reminder))
        {
            // Custom reminders ignore the event start and MinutesBefore entirely. A missing
            // RemindAt becomes an unparseable string and yields null.
            return TryParseWireDate(reminder.RemindAt ?? string.Empty, out var fireAt)
                ? fireAt
                : null;
        }

        // Relative reminders need both a parseable start and an offset. For example, a 10:00 start
        // with 1440 minutes gives 10:00 the previous day.
        if (!TryParseWireDate(startAt, out var start) || reminder.MinutesBefore is not { } minutesBefore)
        {
            return null;
        }

        return start.AddMinutes(-minutesBefore);
    }

    /// <summary>Human-readable label for a reminder value.</summary>
    public static string ReminderSummary(ReminderValue reminder)
    {
        if (IsCustomReminder(reminder))
        {
            if (!TryParseWireDate(reminder.RemindAt ?? string.Empty, out var fireAt))
            {
                return $"Custom — {reminder.RemindAt}";
            }

            var day = fireAt.ToString("MMM d, yyyy", CultureInfo.InvariantCulture);
            var time = fireAt.ToString("h:mm tt", CultureInfo.InvariantCulture);
            return $"Custom — {day} · {time}";
        }

        // A missing offset is labelled like an at-start reminder, although ReminderFireAt returns
        // null for it.
        var minutes = reminder.MinutesBefore ?? 0;
        if (minutes == 0)
        {
            return "At time of event";
        }

        if (minutes < 60)
        {
            return $"{minutes} minutes before";
        }

        if (minutes < 1440)
        {
            // Fractional hours keep up to two decimals, so 90 minutes reads "1.5 hours before" and
            // only exactly 60 reads singular.
            var hours = minutes / 60.0;
            return $"{hours.ToString("0.##", CultureInfo.InvariantCulture)} hour{(hours == 1 ? "" : "s")} before";
        }

        // 1440 and above switch to days, so 2880 reads "2 days before" and 2160 reads "1.5 days
        // before".
        var days = minutes / 1440.0;
        return $"{days.ToString("0.##", CultureInfo.InvariantCulture)} day{(days == 1 ? "" : "s")} before";
    }

    /// <summary>Due-date column as shown in the ticket list (<c>Fri 3 Jul 8:51pm</c> or em dash).</summary>
    public static string FormatDueDate(string? iso)
    {
        if (string.IsNullOrEmpty(iso) || !TryParseWireDate(iso, out var parsed))
        {
            return "—";
        }

        // h:mmtt has no space or padding, giving "8:51PM" in invariant culture.
        return parsed.ToString("ddd d MMM h:mmtt", CultureInfo.InvariantCulture);
    }

    /// <summary>Created-at column as shown in the ticket list (<c>FRI 3 JUL 08:31 pm</c> or em dash).</summary>
    public static string FormatCreatedAt(string? iso)
    {
        if (string.IsNullOrEmpty(iso) || !TryParseWireDate(iso, out var parsed))
        {
            return "—";
        }

        var dow = parsed.ToString("ddd", CultureInfo.InvariantCulture).ToUpperInvariant();
        // hh pads the hour and tt is lowercased separately, giving "FRI 3 JUL 08:31 pm" rather
        // than the due-date style.
        var date = parsed.ToString("d MMM hh:mm", CultureInfo.InvariantCulture).ToUpperInvariant();
        var ampm = parsed.ToString("tt", CultureInfo.InvariantCulture).ToLowerInvariant();
        return $"{dow} {date} {ampm}";
    }

    private static bool TryParseWireDate(string value, out DateTime parsed)
        => DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
}

/*
 * Checks the calendar helpers: a month grid, merging events and ticket due dates into per-day
 * lists, reminder fire times with readable summaries, a created-at stamp format, and a reminder
 * scheduler that fires each occurrence once. Events are built from JSON, so they pass through the
 * same deserialization as wire data. The scheduler test uses a single ReminderScheduler across
 * several Tick calls and moves a settable fake clock between them, because remembering what
 * already fired is the behavior under test.
 */
using System.Text.Json;
using TaldeLin.Contracts.Generated.CalendarEvent;
using TaldeLin.Core.Calendar;

namespace TaldeLin.Tests.Logic;

public class CalendarTests
{
    /// <summary>
    /// Its settable UtcNow lets the test move time forward between Tick calls.
    /// </summary>
    private sealed class FakeClock : IClock
    {
        public DateTimeOffset UtcNow { get; set; }
    }

    /// <summary>
    /// Start and end are the same instant, and only the id, start and all-day flag vary between
    /// sample events.
    /// </summary>
    private static CalendarEvent Event(string id, string startAt, bool allDay) =>
        JsonSerializer.Deserialize<CalendarEvent>($$"""
            {"event_id":"{{id}}","title":"Standup","description":"","start_at":"{{startAt}}","end_at":"{{startAt}}",
             "all_day":{{(allDay ? "true" : "false")}},"color":"green","reminders":[],"created_at":"","updated_at":""}
            """)!;

    [Fact]
    public void MonthGridAndGroupingByDay()
    {
        // A grid holds 42 days, six weeks. It begins on the Sunday before the month's first day (a
        // Saturday here) and runs into the following month.
        var grid = CalendarGrid.BuildMonthGrid(new DateTime(2025, 3, 15));
        Assert.Equal(42, grid.Count);
        Assert.Equal(new DateTime(2025, 2, 23), grid[0]);
        Assert.Equal(new DateTime(2025, 4, 5), grid[^1]);

        // t2 has no eta and the extra entry has an unparseable start, so neither may appear under
        // any day.
        var entries = CalendarGrid.ToEventEntries([Event("late", "2025-03-04T15:00:00", false), Event("allday", "2025-03-04T18:00:00", true), Event("next", "2025-03-05T09:00:00", false)])
            .Concat(CalendarGrid.ToTicketEntries([LogicSamples.Task("t1", eta: "2025-03-04T00:00:00"), LogicSamples.Task("t2")]))
            .Append(new CalendarEntry(CalendarEntryKind.Event, "bad", "x", "not a date", false, null, null));
        var byDay = CalendarGrid.GroupEntriesByDay(entries);

        Assert.Equal(["2025-03-04", "2025-03-05"], byDay.Keys.Order());
        // Within a day the ticket comes first, then the all-day event, then timed events. Ticket
        // entries link to their ticket page and use the task key as their title.
        Assert.Equal(["t1", "allday", "late"], byDay["2025-03-04"].Select(e => e.Id));
        Assert.Equal(CalendarEventCalendarEventColor.Green, byDay["2025-03-05"][0].Color);
        Assert.Equal("/app/projects/p1/tickets/t1", byDay["2025-03-04"][0].Href);
        Assert.Equal("OB-t1", byDay["2025-03-04"][0].Title);
    }

    /// <summary>
    /// Offsets count minutes before the event start: 90 minutes before 10:00 gives 08:30 and reads
    /// as 1.5 hours, and a missing offset fires at the start. A custom reminder fires at its own
    /// time even when minutes are set. An unparseable custom time gives no fire time but is echoed
    /// in the summary.
    /// </summary>
    [Theory]
    [InlineData("offset", 1440, null, "2025-03-03T10:00:00", "1 day before")]
    [InlineData("offset", 90, null, "2025-03-04T08:30:00", "1.5 hours before")]
    [InlineData("offset", 0, null, "2025-03-04T10:00:00", "At time of event")]
    [InlineData("offset", null, null, null, "At time of event")]
    [InlineData("custom", 5, "2025-03-01T20:15:00", "2025-03-01T20:15:00", "Custom — Mar 1, 2025 · 8:15 PM")]
    [InlineData("custom", null, "soon", null, "Custom — soon")]
    public void ReminderFireTimeAndSummary(string kind, int? minutes, string? remindAt, string? fireAt, string summary)
    {
        var reminder = new ReminderValue(kind, minutes, remindAt);
        Assert.Equal(fireAt is null ? null : DateTime.Parse(fireAt), CalendarGrid.ReminderFireAt(reminder, "2025-03-04T10:00:00"));
        Assert.Equal(summary, CalendarGrid.ReminderSummary(reminder));
    }

    [Fact]
    public void CreatedAtColumn() => Assert.Equal("FRI 3 JUL 08:31 pm", CalendarGrid.FormatCreatedAt("2026-07-03T20:31"));

    [Fact]
    public void SchedulerFiresEachOccurrenceOnceInsideItsWindow()
    {
        // One occurrence is due now, one is five minutes ahead and one is two minutes past. At 30
        // seconds after the first, only that one fires. Later, the one that is a minute old fires,
        // but the one more than two minutes old never does.
        var at = new DateTimeOffset(2025, 3, 4, 9, 0, 0, TimeSpan.Zero);
        var clock = new FakeClock { UtcNow = at.AddSeconds(30) };
        var scheduler = new ReminderScheduler(clock);
        ReminderOccurrence[] occurrences =
        [
            new("e1", "r1", "Standup", at),
            new("e2", "r1", "Later", at.AddMinutes(5)),
            new("e3", "r1", "Missed", at.AddMinutes(-2)),
        ];

        Assert.Equal([new DueReminder("e1", "Standup", "r1", at)], scheduler.Tick(occurrences));
        // A second tick at the same moment returns nothing, because e1 has already fired.
        Assert.Empty(scheduler.Tick(occurrences));
        clock.UtcNow = at.AddMinutes(6);
        Assert.Equal(["e2"], scheduler.Tick(occurrences).Select(d => d.EventId));
        // The same event and reminder ids with a new time count as a new occurrence and fire
        // again.
        Assert.Single(scheduler.Tick([new("e1", "r1", "Standup", at.AddMinutes(6))]));
    }
}

using TaldeLin.Contracts.Generated.CalendarEvent;

namespace TaldeLin.Core.Calendar;

/// <summary>Production wall clock backed by the system time.</summary>
public sealed class SystemClock : IClock
{
    public DateTimeOffset UtcNow => DateTimeOffset.UtcNow;
}

/// <summary>
/// Pure reminder due-detection: given wall-clock ticks and event reminder data,
/// decides which reminders fire within a stable window.
/// </summary>
public sealed class ReminderScheduler
{
    /// <summary>Fire window after fireAt; lets reminders still fire after brief stalls.</summary>
    public const int CatchUpWindowMs = 60_000;

    private readonly IClock _clock;
    /// <summary>
    /// Fired keys live only in memory and are never pruned, so they last as long as this scheduler
    /// does.
    /// </summary>
    private readonly HashSet<string> _fired = new();

    public ReminderScheduler(IClock clock)
    {
        _clock = clock;
    }

    /// <summary>Evaluates the clock and returns reminders that should fire now.</summary>
    public IReadOnlyList<DueReminder> Tick(IEnumerable<ReminderOccurrence> occurrences)
    {
        var now = _clock.UtcNow;
        var due = new List<DueReminder>();
        foreach (var occurrence in occurrences)
        {
            // The key includes FireAt, so a rescheduled event produces a new key and its reminder
            // can fire again. The same occurrence never fires twice on this instance.
            var firedKey = $"{occurrence.EventId}:{occurrence.ReminderId}:{occurrence.FireAt:O}";
            if (_fired.Contains(firedKey))
            {
                continue;
            }

            var deadline = occurrence.FireAt.AddMilliseconds(CatchUpWindowMs);
            // Both bounds are inclusive. A tick exactly at FireAt or exactly 60 seconds later
            // still fires, and anything after that is skipped for good.
            if (now < occurrence.FireAt || now > deadline)
            {
                continue;
            }

            // The occurrence is marked before it is returned, so a later tick inside the same
            // window cannot emit it again.
            _fired.Add(firedKey);
            due.Add(new DueReminder(occurrence.EventId, occurrence.EventTitle, occurrence.ReminderId, occurrence.FireAt));
        }

        return due;
    }
}

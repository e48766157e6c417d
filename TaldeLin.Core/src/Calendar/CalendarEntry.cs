using TaldeLin.Contracts.Generated.CalendarEvent;

namespace TaldeLin.Core.Calendar;

/// <summary>
/// One item on the month grid: a recorded event (with its color) or a ticket due date (with
/// its link).
/// </summary>
public sealed record CalendarEntry(
    CalendarEntryKind Kind,
    string Id,
    string Title,
    string StartAt,
    bool AllDay,
    CalendarEventCalendarEventColor? Color,
    string? Href);

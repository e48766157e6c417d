namespace TaldeLin.Core.Calendar;

/// <summary>
/// An event reminder: <c>kind</c> "offset" with minutes before the start, or "custom" with an
/// absolute <c>remind_at</c> time.
/// </summary>
public sealed record ReminderValue(string Kind, int? MinutesBefore = null, string? RemindAt = null);

/// <summary>One reminder of one event, resolved to the instant it is due.</summary>
public sealed record ReminderOccurrence(string EventId, string ReminderId, string EventTitle, DateTimeOffset FireAt);

/// <summary>A reminder that <see cref="ReminderScheduler.Tick"/> found due.</summary>
public sealed record DueReminder(string EventId, string EventTitle, string ReminderId, DateTimeOffset FireAt);

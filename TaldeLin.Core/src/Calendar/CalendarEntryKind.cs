namespace TaldeLin.Core.Calendar;

/// <summary>The two grid-entry kinds.</summary>
public enum CalendarEntryKind
{
    /// <summary>
    /// Event is the zero value, so an unset kind reads as Event.
    /// </summary>
    Event,
    Ticket
}

namespace TaldeLin.Core.Calendar;

/// <summary>Source of the current time.</summary>
public interface IClock
{
    /// <summary>The current UTC time.</summary>
    DateTimeOffset UtcNow { get; }
}

namespace TaldeLin.Core.Notifications;

// Matches the API's NotificationChannel enum.
public enum NotificationPrefsChannel
{
    /// <summary>
    /// Explicit values must stay aligned with the API's NotificationChannel enum.
    /// </summary>
    InApp = 0,
    Email = 1,
    Push = 2
}

namespace TaldeLin.Core.Notifications;

// Whether the app's window is currently active. Notification surfaces in the UI gate their "silent" treatment on IsActive.
public interface IWindowFocusSignal
{
    /// <summary>
    /// While the window is active, notification surfaces use their silent treatment.
    /// </summary>
    bool IsActive { get; }
}

namespace TaldeLin.Core.Auth;

/// <summary>Host signals that prompt a new session attempt while degraded.</summary>
public interface IDegradedSessionSignals
{
    /// <summary>Raised when network connectivity returns.</summary>
    event EventHandler ConnectivityRestored;

    /// <summary>Raised when the app window is activated.</summary>
    event EventHandler WindowActivated;
}

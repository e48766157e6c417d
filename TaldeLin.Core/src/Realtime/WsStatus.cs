namespace TaldeLin.Core.Realtime;

// Pill state surfaced in the chat header.
public enum WsStatus
{
    /// <summary>
    /// Idle comes before any connection attempt, and Reconnecting follows a connection that
    /// dropped.
    /// </summary>
    Idle,
    Connecting,
    Open,
    Reconnecting
}

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Lifecycle state for managed launcher services.
/// </summary>
public enum ServiceStatus
{
    /// <summary>
    /// Explicit values keep stored or transmitted states stable; startedAtMs accompanies only the
    /// Running transition.
    /// </summary>
    Stopped = 0,
    Running = 1,
    Live = 2,
    Crashed = 3
}

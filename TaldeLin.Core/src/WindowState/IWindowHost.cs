namespace TaldeLin.Core.WindowState;

/// <summary>
/// Surface the window state tracker wants from the platform window.
/// </summary>
public interface IWindowHost
{
    /// <summary>Returns the current frame in logical (DPI-independent) points.</summary>
    WindowBounds GetCurrentBounds();

    /// <summary>Sets the window frame. Implementations are responsible for clamping to the live monitor
    /// configuration before applying.</summary>
    void ApplyBounds(WindowBounds bounds);

    /// <summary>Returns all attached monitors with logical-point working areas. Empty list means the platform
    /// hasn't reported monitors yet.</summary>
    IReadOnlyList<MonitorInfo> GetMonitors();

    /// <summary>Fires when the window moves, resizes, or the display configuration changes.</summary>
    event Action? Changed;
}

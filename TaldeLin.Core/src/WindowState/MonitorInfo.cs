namespace TaldeLin.Core.WindowState;

/// <summary>An attached monitor, with its working area in logical points.</summary>
public sealed record MonitorInfo(WindowBounds WorkingArea);

namespace TaldeLin.Core.WindowState;

/// <summary>A window frame in logical (DPI-independent) points.</summary>
public sealed record WindowBounds(double X, double Y, double Width, double Height);

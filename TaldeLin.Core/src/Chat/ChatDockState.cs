namespace TaldeLin.Core.Chat;

/// <summary>Which conversations are open as boxes (oldest first), minimized as heads, and focused.</summary>
public sealed record ChatDockState(IReadOnlyList<string> OpenIds, IReadOnlyList<string> MinimizedIds, string? FocusedId);

/// <summary>The host viewport size.</summary>
public readonly record struct ChatViewport(double Width, double Height);

/// <summary>A panel placed by its offsets from the viewport's right and bottom edges, and its size.</summary>
public readonly record struct ChatPopupRect(double Right, double Bottom, double Width, double Height);

namespace TaldeLin.Core.Platform;

// OS-level seam for clipboard I/O.
public interface IPasteboardService
{
    // Best-effort write. Returns false when the OS refused or the host couldn't reach a clipboard.
    Task<bool> TryWriteAsync(string text);

    // Read the current clipboard contents as text.
    Task<string?> TryReadAsync();

    // Clear the clipboard.
    Task ClearAsync();
}

namespace TaldeLin.Core.Platform;

// OS-level seam for the native save dialog.
public interface IFileSaveService
{
    // Returns an absolute destination path, or null when the user cancels.
    Task<string?> PickSaveLocationAsync(string suggestedFilename);
}

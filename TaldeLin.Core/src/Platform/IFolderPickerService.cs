namespace TaldeLin.Core.Platform;

// OS-level seam for the native "pick a directory" dialog.
public interface IFolderPickerService
{
    // Returns null on cancel.
    Task<string?> PickFolderAsync();
}

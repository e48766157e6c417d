namespace TaldeLin.Core.Files;

/// <summary>
/// Per-file progress state for an upload batch.
/// </summary>
public enum FileUploadItemStatus
{
    /// <summary>
    /// An upload batch tracks one status per file, so items can end Done and Error independently.
    /// </summary>
    Pending,
    Uploading,
    Done,
    Error
}

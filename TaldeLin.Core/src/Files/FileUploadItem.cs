namespace TaldeLin.Core.Files;

/// <summary>
/// One queued upload — the desktop renderer's <c>UploadItem</c> minus <c>file: File</c>:
/// <see cref="OpenRead"/> stands in for the DOM File (content via
/// <see cref="System.IO.Stream"/>). Host pages own the upload queue UI.
/// </summary>
public sealed class FileUploadItem
{
    /// <summary>Stable key (TS id = filename|size|lastModified) — stable across retries so
    /// the same file buffers as one queue item.</summary>
    public required string Id { get; init; }

    /// <summary>
    /// Status and Error are settable so the queue can update an item in place across retries, while
    /// identity and content stay fixed after creation.
    /// </summary>
    public required string Filename { get; init; }

    public required long SizeBytes { get; init; }

    /// <summary>
    /// May be null; the replace flow then sends the upload part as application/octet-stream.
    /// </summary>
    public string? ContentType { get; init; }

    /// <summary>Re-openable content stream — the stand-in for the DOM <c>File</c> object.</summary>
    public required Func<Stream> OpenRead { get; init; }

    public FileUploadItemStatus Status { get; set; } = FileUploadItemStatus.Pending;

    public string? Error { get; set; }
}

namespace TaldeLin.Core.Files;

/// <summary>
/// The toast counts of one upload-queue run, and the filename and message of each failed item.
/// </summary>
public sealed record FileUploadQueueResult(
    int Total,
    int Succeeded,
    int Failed,
    IReadOnlyList<(string Filename, string Message)> Errors);

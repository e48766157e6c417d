namespace TaldeLin.Core.Api.Uploads;

/// <summary>
/// The object keys a chat attachment upload stored: the file's, and the thumbnail's when that
/// best-effort upload went through.
/// </summary>
public sealed record ChatUploadResult
{
    public required string Key { get; init; }
    public string? ThumbKey { get; init; }
}

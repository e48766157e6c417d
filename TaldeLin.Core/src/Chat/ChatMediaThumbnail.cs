namespace TaldeLin.Core.Chat;

/// <summary>A downscaled JPEG preview of an image or video attachment.</summary>
public sealed record ChatMediaThumbnail(byte[] JpegBytes);

/// <summary>Default thumbnailer with no decoder: every attachment goes without a preview.</summary>
public sealed class NullChatMediaThumbnailer : IChatMediaThumbnailer
{
    public Task<ChatMediaThumbnail?> TryMakeImageThumbnailAsync(
        Func<Stream> openContent,
        string contentType,
        CancellationToken cancellationToken = default) =>
        Task.FromResult<ChatMediaThumbnail?>(null);

    public Task<ChatMediaThumbnail?> TryMakeVideoPosterAsync(
        Func<Stream> openContent,
        string contentType,
        CancellationToken cancellationToken = default) =>
        Task.FromResult<ChatMediaThumbnail?>(null);
}

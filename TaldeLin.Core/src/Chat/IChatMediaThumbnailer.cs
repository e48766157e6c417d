namespace TaldeLin.Core.Chat;

// Generates a downscaled JPEG thumbnail for inline bubble preview. The
// content-opener is invoked once per call to produce a fresh read stream.
// Implementations should return null when the input isn't decodable as the
// requested media class.
public interface IChatMediaThumbnailer
{
    /// <summary>
    /// Each call may invoke openContent again, so a consumed stream is never reused across calls.
    /// </summary>
    Task<ChatMediaThumbnail?> TryMakeImageThumbnailAsync(
        Func<Stream> openContent,
        string contentType,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Same contract as the image path: a null result means the content is not decodable as video.
    /// </summary>
    Task<ChatMediaThumbnail?> TryMakeVideoPosterAsync(
        Func<Stream> openContent,
        string contentType,
        CancellationToken cancellationToken = default);
}

namespace TaldeLin.Core.Api.Uploads;

/// <summary>
/// Pre-flight attachment limits.
/// </summary>
public static class UploadLimits
{
    /// <summary>
    /// 20 × 1024 × 1024 = 20,971,520 bytes; the long suffix keeps the product from overflowing.
    /// </summary>
    public const long MaxAttachmentBytes = 20L * 1024 * 1024;
    public const int MaxChatAttachmentsPerMessage = 10;
}

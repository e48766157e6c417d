using System;
using System.Collections.Generic;
using TaldeLin.Contracts.Generated.AttachmentUploadUrl;

namespace TaldeLin.Core.Api.Uploads;

/// <summary>
/// Allowed chat attachment MIME types, keyed by the presign response's
/// <see cref="AttachmentUploadUrlAttachmentUploadUrlKind"/>.
/// <see cref="Contracts.Generated.AttachmentUploadUrl.AttachmentUploadUrlAttachmentUploadUrlKind.File"/>
/// has no allowlist row — it accepts any MIME — so it is the single kind here
/// that returns <see langword="true"/> unconditionally.
/// </summary>
public static class ChatAttachmentMimeAllowlist
{
    /// <summary>
    /// These sets use the default ordinal, case-sensitive comparer, so lookups must pass through
    /// NormalizeContentType first.
    /// </summary>
    private static readonly HashSet<string> ImageTypes = new()
    {
        "image/jpeg",
        "image/png",
        "image/webp",
        "image/gif",
    };

    private static readonly HashSet<string> VideoTypes = new()
    {
        "video/mp4",
        "video/quicktime",
        "video/webm",
    };

    private static readonly HashSet<string> AudioTypes = new()
    {
        "audio/mp4",
        "audio/m4a",
        "audio/aac",
        "audio/mpeg",
        "audio/webm",
    };

    /// <summary>
    /// Normalizes a browser-reported MIME for comparison: lowercases it and
    /// strips any <c>; codecs=…</c> suffix (
    /// <c>video/quicktime;codecs=avc1…</c> must still match the bare
    /// <c>video/quicktime</c> entry).
    /// </summary>
    public static string NormalizeContentType(string? contentType)
    {
        // Split always returns at least one element, so index 0 is safe. A null or empty input
        // becomes "" and matches no set.
        var parts = (contentType ?? string.Empty).Split(';');
        return parts[0].Trim().ToLowerInvariant();
    }

    public static bool IsAllowed(AttachmentUploadUrlAttachmentUploadUrlKind kind, string? contentType)
    {
        var normalized = NormalizeContentType(contentType);
        // Any kind not listed, including values added to the enum later, is rejected.
        return kind switch
        {
            AttachmentUploadUrlAttachmentUploadUrlKind.Image => ImageTypes.Contains(normalized),
            AttachmentUploadUrlAttachmentUploadUrlKind.Video => VideoTypes.Contains(normalized),
            AttachmentUploadUrlAttachmentUploadUrlKind.Audio => AudioTypes.Contains(normalized),
            AttachmentUploadUrlAttachmentUploadUrlKind.File => true,
            _ => false,
        };
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace TaldeLin.Core.Api.Uploads;

/// <summary>
/// Performs the raw upload requests against the presigned URLs a presign
/// endpoint's response hands back. Uses its own <see cref="HttpClient"/>
/// with no auth header — the presigned URL already authorizes the upload.
/// </summary>
public sealed class PresignedUploads
{
    private readonly HttpClient _rawHttpClient;

    public PresignedUploads(HttpClient? rawHttpClient = null)
    {
        // When no client is passed, each instance creates and keeps its own HttpClient.
        _rawHttpClient = rawHttpClient ?? new HttpClient();
    }

    /// <summary>Rejects a single file larger than the 20 MB cap.</summary>
    public static void EnsureWithinSizeCap(long sizeBytes)
    {
        // The limit is inclusive: exactly 20971520 bytes (20 × 1024 × 1024) passes. The check uses
        // the caller's declared size, not the stream length.
        if (sizeBytes > UploadLimits.MaxAttachmentBytes)
        {
            throw new AttachmentTooLargeException(sizeBytes);
        }
    }

    /// <summary>
    /// Enforces the 10-per-message batch cap.
    /// </summary>
    public static void EnsureAttachmentCountAllowed(int count)
    {
        // Exactly 10 passes. Zero and negative counts are not rejected here.
        if (count > UploadLimits.MaxChatAttachmentsPerMessage)
        {
            throw new TooManyAttachmentsException(count);
        }
    }

    /// <summary>
    /// PUTs a raw binary body at a direct <c>PUT</c> presigned upload URL,
    /// with the <c>Content-Type</c> set to <paramref name="contentType"/>.
    /// </summary>
    public async Task PutAsync(
        string uploadUrl,
        Stream content,
        string contentType,
        long sizeBytes,
        CancellationToken cancellationToken = default)
    {
        EnsureWithinSizeCap(sizeBytes);

        // Disposing the StreamContent also disposes the caller's stream.
        using var body = new StreamContent(content);
        body.Headers.ContentType = new MediaTypeHeaderValue(contentType);

        using var response = await _rawHttpClient
            .PutAsync(uploadUrl, body, cancellationToken)
            .ConfigureAwait(false);
        // A non-success status throws HttpRequestException.
        response.EnsureSuccessStatusCode();
    }

    /// <summary>
    /// POSTs a multipart form (every returned form field as-is, plus the
    /// file as the last part) at a POST presigned upload URL.
    /// </summary>
    public async Task PostFormAsync(
        string uploadUrl,
        IReadOnlyDictionary<string, string> fields,
        Stream content,
        string filename,
        string contentType,
        long sizeBytes,
        CancellationToken cancellationToken = default)
    {
        EnsureWithinSizeCap(sizeBytes);

        using var form = new MultipartFormDataContent();
        // Fields are added before the file, keeping the file as the last part.
        foreach (var field in fields)
        {
            form.Add(new StringContent(field.Value), field.Key);
        }

        using var fileContent = new StreamContent(content);
        fileContent.Headers.ContentType = new MediaTypeHeaderValue(contentType);
        // The file part is sent under the form name "file".
        form.Add(fileContent, "file", filename);

        using var response = await _rawHttpClient
            .PostAsync(uploadUrl, form, cancellationToken)
            .ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
    }

    /// <summary>
    /// Chat-specific two-PUT: the main file first, then (only if
    /// <paramref name="thumbContent"/>, the thumb upload URL and the thumb
    /// key are all present) the <c>image/jpeg</c> thumbnail. The thumb PUT is
    /// best-effort — a failure there is swallowed and <c>ThumbKey</c> stays
    /// <see langword="null"/>.
    /// </summary>
    public async Task<ChatUploadResult> ChatPutAsync(
        string uploadUrl,
        string key,
        Stream content,
        string contentType,
        long sizeBytes,
        string? thumbUploadUrl = null,
        string? thumbKey = null,
        Stream? thumbContent = null,
        CancellationToken cancellationToken = default)
    {
        EnsureWithinSizeCap(sizeBytes);
        // A failure on the main file propagates. The thumbnail is only tried after the main upload
        // succeeds.
        await PutAsync(uploadUrl, content, contentType, sizeBytes, cancellationToken).ConfigureAwait(false);

        string? uploadedThumbKey = null;
        // All three thumbnail inputs must be present. If any one is missing, the thumbnail is
        // skipped silently.
        if (thumbContent is not null && thumbUploadUrl is not null && thumbKey is not null)
        {
            try
            {
                using var thumbBody = new StreamContent(thumbContent);
                thumbBody.Headers.ContentType = new MediaTypeHeaderValue("image/jpeg");
                using var thumbResponse = await _rawHttpClient
                    .PutAsync(thumbUploadUrl, thumbBody, cancellationToken)
                    .ConfigureAwait(false);
                // A non-success status does not throw. It only leaves ThumbKey null.
                if (thumbResponse.IsSuccessStatusCode)
                {
                    uploadedThumbKey = thumbKey;
                }
            }
            catch
            {
                // Best-effort: a failed thumb PUT must never fail the message.
            }
        }

        return new ChatUploadResult { Key = key, ThumbKey = uploadedThumbKey };
    }
}

using TaldeLin.Contracts.Generated.SharingMode;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Api.Uploads;

namespace TaldeLin.Core.Files;

/// <summary>
/// The serial upload worker behind the upload-progress popup. Walks the queue ONE file at a time:
/// <c>POST /uploadUrl</c> presigns, the bytes go straight to the presigned <c>post</c> action (after
/// the size-cap check), then <c>POST /file</c> records the row sharing the folder's mode. An API or
/// size-cap failure on one file never aborts the rest.
/// </summary>
/// <remarks>
/// The worker is plain data: the file bytes arrive as a
/// <see cref="FileUploadItem.OpenRead"/> delegate. It advances each item's
/// <see cref="FileUploadItem.Status"/> / <see cref="FileUploadItem.Error"/> and fires
/// <paramref name="onItemChanged"/>, in order, so the popup can render live progress.
/// </remarks>
public sealed class FileUploadQueue
{
    private readonly FileApi _fileApi;
    private readonly PresignedUploads _uploads;

    public FileUploadQueue(FileApi fileApi, PresignedUploads uploads)
    {
        _fileApi = fileApi;
        _uploads = uploads;
    }

    /// <summary>
    /// Uploads <paramref name="items"/> in order into the folder <paramref name="parentId"/> of
    /// project <paramref name="projectId"/>. Returns the toast counts, which the caller hands back
    /// to the upload-progress popup.
    /// </summary>
    public async Task<FileUploadQueueResult> RunAsync(
        string projectId,
        string parentId,
        IReadOnlyList<FileUploadItem> items,
        Action<FileUploadItem>? onItemChanged = null,
        CancellationToken cancellationToken = default)
    {
        var errors = new List<(string Filename, string Message)>();
        var succeeded = 0;
        var failed = 0;

        foreach (var item in items)
        {
            // Marking the item Uploading before any awaited call lets the popup show it as in
            // progress while the presign request is still pending.
            item.Status = FileUploadItemStatus.Uploading;
            item.Error = null;
            onItemChanged?.Invoke(item);

            try
            {
                // Re-check the size cap before presigning.
                PresignedUploads.EnsureWithinSizeCap(item.SizeBytes);

                // The backend's optional hint — absent falls back to octet-stream on our side.
                var contentType = item.ContentType;

                var presign = await _fileApi.UploadUrl(
                    projectId,
                    new FileUploadUrlRequest
                    {
                        ParentId = parentId,
                        Filename = item.Filename,
                        ContentType = contentType,
                        Size = item.SizeBytes,
                    },
                    cancellationToken)
                    .ConfigureAwait(false);

                // The form upload always carries a content type.
                var effectiveContentType = contentType ?? "application/octet-stream";
                // OpenRead is called only after presigning succeeds, so a file that fails the size
                // cap or presign is never opened; the using block disposes the stream before the
                // row is created.
                using (var stream = item.OpenRead())
                {
                    await _uploads.PostFormAsync(
                        presign.Url,
                        presign.Fields,
                        stream,
                        item.Filename,
                        effectiveContentType,
                        item.SizeBytes,
                        cancellationToken)
                        .ConfigureAwait(false);
                }

                // The file row is recorded only after the bytes are posted, so a failed form
                // upload never leaves a row pointing at a missing key.
                await _fileApi.CreateFile(
                    projectId,
                    new FileCreateFileRequest
                    {
                        Name = item.Filename,
                        ParentId = parentId,
                        Key = presign.Key,
                        Filename = item.Filename,
                        Size = item.SizeBytes,
                        // No known type → null.
                        ContentType = contentType,
                        SharingChoice = SharingMode.INHERIT,
                    },
                    cancellationToken)
                    .ConfigureAwait(false);

                // Done and the success count are set only after all three steps finish; any
                // earlier throw skips them.
                item.Status = FileUploadItemStatus.Done;
                succeeded += 1;
            }
            catch (Exception ex) when (ex is ApiException or AttachmentTooLargeException)
            {
                item.Status = FileUploadItemStatus.Error;
                // The size-cap failure gets fixed copy, while an ApiException keeps its own
                // message so the popup can show the server's reason.
                item.Error = ex is AttachmentTooLargeException
                    ? "Exceeds the 20MB limit"
                    : ex.Message;
                errors.Add((item.Filename, item.Error));
                // Only ApiException and AttachmentTooLargeException are caught here; any other
                // exception, cancellation included, leaves the loop, so later items stay
                // unprocessed and no result is returned.
                failed += 1;
            }

            // Fired for both outcomes, so every item raises exactly two callbacks: one as it
            // starts and one as it ends.
            onItemChanged?.Invoke(item);
        }

        // The total is items.Count, so succeeded + failed equals the total only when every item
        // reached an outcome; with an empty list all three counts are 0.
        return new FileUploadQueueResult(items.Count, succeeded, failed, errors);
    }
}

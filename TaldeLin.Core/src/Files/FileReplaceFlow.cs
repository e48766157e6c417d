/*
 * Replaces a file's content with a new version in three sequential steps: ask FileApi.ReplaceUrl
 * for a presigned upload target, post the bytes to it through PresignedUploads.PostFormAsync, then
 * register the upload with FileApi.Replace using the returned key. Each step awaits the one
 * before, so a failure or cancellation at any step stops the later steps.
 */
using TaldeLin.Contracts.Generated.File;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Api.Uploads;

namespace TaldeLin.Core.Files;

/// <summary>
/// Replace-file-version orchestration: replace URL → presigned POST → register the new version.
/// </summary>
public sealed class FileReplaceFlow
{
    private readonly FileApi _fileApi;
    private readonly PresignedUploads _uploads;

    public FileReplaceFlow(FileApi fileApi, PresignedUploads uploads)
    {
        _fileApi = fileApi;
        _uploads = uploads;
    }

    public async Task<Contracts.Generated.File.File> RunAsync(
        string projectId,
        string fileId,
        string filename,
        string contentType,
        long sizeBytes,
        Func<Stream> openRead,
        CancellationToken cancellationToken = default)
    {
        // The size cap is checked before any request is made.
        PresignedUploads.EnsureWithinSizeCap(sizeBytes);

        var presign = await _fileApi
            .ReplaceUrl(projectId, fileId, filename, contentType, sizeBytes, cancellationToken)
            .ConfigureAwait(false);

        // The upload form gets a fallback content type when none is given, while the register
        // request passes the caller's value unchanged.
        var effectiveContentType = contentType ?? "application/octet-stream";
        // The stream is opened only after the presign succeeds and is disposed before
        // registration.
        using (var stream = openRead())
        {
            await _uploads
                .PostFormAsync(presign.Url, presign.Fields, stream, filename, effectiveContentType, sizeBytes, cancellationToken)
                .ConfigureAwait(false);
        }

        // The presigned `key` rides the register request verbatim, never recomputed.
        return await _fileApi
            .Replace(
                projectId,
                fileId,
                new FileReplaceRequest
                {
                    Key = presign.Key,
                    Filename = filename,
                    Size = sizeBytes,
                    ContentType = contentType,
                },
                cancellationToken)
            .ConfigureAwait(false);
    }
}

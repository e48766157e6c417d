using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.SharingMode;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Project file routes used by the upload queue and the replace flow: presign a new file, record
/// it, presign a new version and register it. Uploads go to an S3 POST policy, not a PUT.
/// </summary>
public sealed class FileApi
{
    private readonly ApiClient _api;

    public FileApi(ApiClient api) => _api = api;

    [Endpoint("POST", "/projects/{projectId}/files/upload-url")]
    public async Task<FilePresignedPost> UploadUrl(string projectId, FileUploadUrlRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<FilePresignedPost>($"/projects/{projectId}/files/upload-url", data, cancellationToken).ConfigureAwait(false));

    [Endpoint("POST", "/projects/{projectId}/files")]
    public async Task<Contracts.Generated.File.File> CreateFile(string projectId, FileCreateFileRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<Contracts.Generated.File.File>($"/projects/{projectId}/files", data, cancellationToken).ConfigureAwait(false));

    [Endpoint("POST", "/projects/{projectId}/files/{fileId}/replace-url")]
    public async Task<FilePresignedPost> ReplaceUrl(string projectId, string fileId, string filename, string contentType, long sizeBytes, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<FilePresignedPost>(
            $"/projects/{projectId}/files/{Uri.EscapeDataString(fileId)}/replace-url",
            new FileUploadUrlRequest { Filename = filename, ContentType = contentType, Size = sizeBytes },
            cancellationToken).ConfigureAwait(false));

    [Endpoint("POST", "/projects/{projectId}/files/{fileId}/replace")]
    public async Task<Contracts.Generated.File.File> Replace(string projectId, string fileId, FileReplaceRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<Contracts.Generated.File.File>(
            $"/projects/{projectId}/files/{Uri.EscapeDataString(fileId)}/replace", data, cancellationToken).ConfigureAwait(false));
}

/// <summary>Presign request for a file; the parent folder is left out when presigning a new version.</summary>
public sealed record FileUploadUrlRequest
{
    [JsonPropertyName("parent_id"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? ParentId { get; init; }
    [JsonPropertyName("filename")] public required string Filename { get; init; }
    [JsonPropertyName("content_type"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? ContentType { get; init; }
    [JsonPropertyName("size")] public required long Size { get; init; }
}

/// <summary>An S3 presigned POST: the form <see cref="Fields"/> go with the file to <see cref="Url"/>.</summary>
public sealed record FilePresignedPost
{
    [JsonPropertyName("url")] public required string Url { get; init; }
    [JsonPropertyName("fields")] public required IReadOnlyDictionary<string, string> Fields { get; init; }
    [JsonPropertyName("key")] public required string Key { get; init; }
}

/// <summary>Records an uploaded object as a file row in a folder.</summary>
public sealed record FileCreateFileRequest
{
    [JsonPropertyName("name")] public required string Name { get; init; }
    [JsonPropertyName("parent_id")] public required string ParentId { get; init; }
    [JsonPropertyName("key")] public required string Key { get; init; }
    [JsonPropertyName("filename")] public required string Filename { get; init; }
    [JsonPropertyName("size")] public required long Size { get; init; }
    [JsonPropertyName("content_type"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? ContentType { get; init; }
    [JsonPropertyName("sharing_choice")] public SharingMode SharingChoice { get; init; }
}

/// <summary>Registers an uploaded object as a file's new version.</summary>
public sealed record FileReplaceRequest
{
    [JsonPropertyName("key")] public required string Key { get; init; }
    [JsonPropertyName("filename")] public required string Filename { get; init; }
    [JsonPropertyName("size")] public required long Size { get; init; }
    [JsonPropertyName("content_type")] public required string ContentType { get; init; }
}

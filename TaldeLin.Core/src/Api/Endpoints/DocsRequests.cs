/*
 * Defines the JSON bodies and answers of the document, doc-space, comment and file-upload routes.
 * Comment attachments use the Attachment name, which maps to the Docattachments contract type, and
 * access changes send their AccessGrant entries as one required array. The id and URL answers mark
 * their fields required, so a body missing them fails deserialization.
 */
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.AccessGrant;
using TaldeLin.Contracts.Generated.Attachment;

namespace TaldeLin.Core.Api.Endpoints;

// Bodies and answers of the document and doc-space routes. Optional fields left null are not sent,
// so they never overwrite what the server holds; DocMoveRequest's parent is the one null that is.

public sealed record DocSpaceCreateRequest
{
    [JsonPropertyName("name")] public required string Name { get; init; }
}

public sealed record DocCreateRequest
{
    /// <summary>
    /// Type defaults to DocType.Page when the initializer leaves it unset and carries no ignore
    /// attribute, unlike the optional fields below.
    /// </summary>
    [JsonPropertyName("type")] public DocType Type { get; init; } = DocType.Page;
    [JsonPropertyName("title")] public required string Title { get; init; }
    [JsonPropertyName("parent_id"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? ParentId { get; init; }
    [JsonPropertyName("content"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Content { get; init; }
    [JsonPropertyName("status"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public DocStatus? Status { get; init; }
}

public sealed record DocUpdateRequest
{
    [JsonPropertyName("title"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Title { get; init; }
    [JsonPropertyName("content"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Content { get; init; }
    [JsonPropertyName("status"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public DocStatus? Status { get; init; }
}

public sealed record DocRestoreVersionRequest
{
    /// <summary>
    /// Required int, sent as given, with no range check on this side.
    /// </summary>
    [JsonPropertyName("version_index")] public required int VersionIndex { get; init; }
}

public sealed record DocUpdateAccessRequest
{
    [JsonPropertyName("access_grants")] public required IReadOnlyList<AccessGrant> AccessGrants { get; init; }
}

/// <summary>A null parent is sent as null (move to the root); a null target project is left out.</summary>
public sealed record DocMoveRequest
{
    [JsonPropertyName("parent_id")] public string? ParentId { get; init; }
    [JsonPropertyName("target_project_id"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? TargetProjectId { get; init; }
}

public sealed record DocLinkRequest
{
    /// <summary>
    /// Unlike DocMoveRequest, the target project is required here, and a null parent_id is sent as
    /// an explicit null because it has no ignore attribute.
    /// </summary>
    [JsonPropertyName("parent_id")] public string? ParentId { get; init; }
    [JsonPropertyName("target_project_id")] public required string TargetProjectId { get; init; }
}

public sealed record DocIdResponse
{
    [JsonPropertyName("doc_id")] public required string DocId { get; init; }
}

public sealed record DocAddCommentRequest
{
    [JsonPropertyName("body")] public required string Body { get; init; }
    /// <summary>
    /// Null omits attachments, while an empty list sends [], so the two give different bodies.
    /// </summary>
    [JsonPropertyName("attachments"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<Attachment>? Attachments { get; init; }
}

public sealed record DocUpdateCommentRequest
{
    [JsonPropertyName("body"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Body { get; init; }
    /// <summary>
    /// Same rule as when adding: null leaves attachments out and an empty list sends [].
    /// </summary>
    [JsonPropertyName("attachments"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<Attachment>? Attachments { get; init; }
}

public sealed record DocUploadUrlRequest
{
    /// <summary>
    /// Both fields are required, so a request cannot be built without a filename and a content
    /// type.
    /// </summary>
    [JsonPropertyName("filename")] public required string Filename { get; init; }
    [JsonPropertyName("content_type")] public required string ContentType { get; init; }
}

public sealed record DocUploadUrlResponse : UploadUrlResponse;

public sealed record DocDownloadUrlResponse
{
    [JsonPropertyName("url")] public required string Url { get; init; }
}

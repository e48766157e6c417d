/*
 * Defines the JSON bodies and answers of the blog, case-study and calendar routes, plus the
 * abstract upload-url answer that the blog, case-study, chat attachment, group-photo and doc
 * upload answers derive from. Create requests make title and body required, while the update
 * requests make every field nullable, so a partial update is built by setting only the fields to
 * change. Answers mark their id fields required, so a body missing one fails System.Text.Json
 * deserialization with a JsonException.
 */
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.BlogPost;
using TaldeLin.Contracts.Generated.CaseStudy;

namespace TaldeLin.Core.Api.Endpoints;

// Bodies and answers of the blog, case-study and calendar routes, and the upload-url answer they
// share. Optional fields left null are not sent, so they never overwrite what the server holds.

/// <summary>A presigned PUT target: <see cref="UploadUrl"/> takes the bytes, <see cref="Url"/> serves them.</summary>
public abstract record UploadUrlResponse
{
    /// <summary>
    /// UploadUrl and Key are required and Url is optional, so an answer without a serving URL still
    /// deserializes, with Url null.
    /// </summary>
    [JsonPropertyName("upload_url")] public required string UploadUrl { get; init; }
    [JsonPropertyName("key")] public required string Key { get; init; }
    [JsonPropertyName("url")] public string? Url { get; init; }
}

public sealed record BlogCreateRequest
{
    /// <summary>
    /// Title and body are required members, so an object initializer that skips either does not
    /// compile; the four optional fields follow the null-omission rule.
    /// </summary>
    [JsonPropertyName("title")] public required string Title { get; init; }
    [JsonPropertyName("body")] public required string Body { get; init; }
    [JsonPropertyName("excerpt"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Excerpt { get; init; }
    [JsonPropertyName("category"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Category { get; init; }
    [JsonPropertyName("cover_image_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? CoverImageUrl { get; init; }
    [JsonPropertyName("status"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public BlogPostBlogPostStatus? Status { get; init; }
}

public sealed record BlogUpdateRequest
{
    /// <summary>
    /// For example, new BlogUpdateRequest { Status = s } serializes to a body holding only the
    /// "status" key.
    /// </summary>
    [JsonPropertyName("title"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Title { get; init; }
    [JsonPropertyName("body"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Body { get; init; }
    [JsonPropertyName("excerpt"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Excerpt { get; init; }
    [JsonPropertyName("category"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Category { get; init; }
    [JsonPropertyName("cover_image_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? CoverImageUrl { get; init; }
    [JsonPropertyName("status"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public BlogPostBlogPostStatus? Status { get; init; }
}

public sealed record BlogCreateResponse
{
    [JsonPropertyName("blog_post_id")] public required string BlogPostId { get; init; }
    /// <summary>
    /// Slug may be missing from the answer and then stays null; only the id is required.
    /// </summary>
    [JsonPropertyName("slug")] public string? Slug { get; init; }
}

public sealed record BlogIdResponse
{
    [JsonPropertyName("blog_post_id")] public required string BlogPostId { get; init; }
}

/// <summary>
/// Adds no members; it is the base upload-url shape under the blog route's name.
/// </summary>
public sealed record BlogUploadUrlResponse : UploadUrlResponse;

public sealed record CaseStudyCreateRequest
{
    [JsonPropertyName("title")] public required string Title { get; init; }
    [JsonPropertyName("body")] public required string Body { get; init; }
    [JsonPropertyName("summary"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Summary { get; init; }
    /// <summary>
    /// Null tags are omitted, but an empty list is still sent as [], so the two give different
    /// bodies.
    /// </summary>
    [JsonPropertyName("tags"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? Tags { get; init; }
    [JsonPropertyName("cover_image_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? CoverImageUrl { get; init; }
    [JsonPropertyName("status"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public CaseStudyCaseStudyStatus? Status { get; init; }
}

public sealed record CaseStudyUpdateRequest
{
    [JsonPropertyName("title"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Title { get; init; }
    [JsonPropertyName("body"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Body { get; init; }
    [JsonPropertyName("summary"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Summary { get; init; }
    /// <summary>
    /// As in the create request, null leaves tags out while an empty list sends [].
    /// </summary>
    [JsonPropertyName("tags"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? Tags { get; init; }
    [JsonPropertyName("cover_image_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? CoverImageUrl { get; init; }
    [JsonPropertyName("status"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public CaseStudyCaseStudyStatus? Status { get; init; }
}

public sealed record CaseStudyCreateResponse
{
    [JsonPropertyName("case_study_id")] public required string CaseStudyId { get; init; }
    [JsonPropertyName("slug")] public string? Slug { get; init; }
}

public sealed record CaseStudyIdResponse
{
    [JsonPropertyName("case_study_id")] public required string CaseStudyId { get; init; }
}

public sealed record CaseStudyUploadUrlResponse : UploadUrlResponse;

/// <summary>The time window CalendarApi.List asks for; both bounds go into the query string.</summary>
public sealed record CalendarEventRange(string From, string To);

/// <summary>
/// Carries only the removed event's id, required so an answer without it fails to deserialize.
/// </summary>
public sealed record CalendarEventRemoveResponse
{
    [JsonPropertyName("event_id")] public required string EventId { get; init; }
}

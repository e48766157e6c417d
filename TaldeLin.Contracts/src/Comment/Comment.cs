namespace TaldeLin.Contracts.Generated.Comment;

#nullable enable

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record Comment
{
    [System.Text.Json.Serialization.JsonConstructor]
    public Comment(System.Collections.Generic.ICollection<Commentattachments> attachments, CommentAuthor author, string body, string commentId, string createdAt, System.Collections.Generic.ICollection<Commentedit_history> editHistory, System.Collections.Generic.ICollection<string> mentions, CommentParentCommentId parentCommentId, string taskId, string updatedAt, CommentCommentVisibility visibility)
    {
        CommentId = commentId;
        TaskId = taskId;
        ParentCommentId = parentCommentId;
        Author = author;
        Body = body;
        Visibility = visibility;
        Mentions = mentions;
        Attachments = attachments;
        EditHistory = editHistory;
        CreatedAt = createdAt;
        UpdatedAt = updatedAt;
    }

    [System.Text.Json.Serialization.JsonPropertyName("comment_id")]
    public required string CommentId { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("task_id")]
    public required string TaskId { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("parent_comment_id")]
    public required CommentParentCommentId ParentCommentId { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("author")]
    public required CommentAuthor Author { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("body")]
    public required string Body { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("visibility")]
    [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<CommentCommentVisibility>))]
    public required CommentCommentVisibility Visibility { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("mentions")]
    public required System.Collections.Generic.ICollection<string> Mentions { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("attachments")]
    public required System.Collections.Generic.ICollection<Commentattachments> Attachments { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("edit_history")]
    public required System.Collections.Generic.ICollection<Commentedit_history> EditHistory { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("created_at")]
    public required string CreatedAt { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
    public required string UpdatedAt { get; init; }
}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record Commentattachments
{
    [System.Text.Json.Serialization.JsonConstructor]
    public Commentattachments(
              string contentType,
              string filename,
              string key,
              double? size,
        string uploadedAt,
              string uploadedBy)
    {
        Key = key;
        Filename = filename;
        Size = size;
        ContentType = contentType;
        UploadedBy = uploadedBy;
        UploadedAt = uploadedAt;
    }

    [System.Text.Json.Serialization.JsonPropertyName("key")]
    public required string Key { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("filename")]
    public required string Filename { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("size")]
    public double? Size { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("content_type")]
    public string ContentType { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
    public required string UploadedBy { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
    public required string UploadedAt { get; init; }
}

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record CommentAuthor
{
    [System.Text.Json.Serialization.JsonConstructor]
    public CommentAuthor(string avatarUrl, string gmail, string name)
    {
        Gmail = gmail;
        Name = name;
        AvatarUrl = avatarUrl;
    }

    [System.Text.Json.Serialization.JsonPropertyName("gmail")]
    public required string Gmail { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("name")]
    public required string Name { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
    public string AvatarUrl { get; init; }
}

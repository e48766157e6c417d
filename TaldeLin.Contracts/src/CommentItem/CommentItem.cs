using Collections = global::System.Collections;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TaldeLin.Contracts.Generated.CommentItem
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CommentItem
    {
        [JsonConstructor]
        public CommentItem(string pK, string sK, Collections::Generic.ICollection<CommentItemattachments> attachments, string authorGmail, string body, string commentId, string createdAt, Collections::Generic.ICollection<CommentItemedit_history> editHistory, Collections::Generic.ICollection<string> mentions, CommentItemParentCommentId parentCommentId, string taskId, string updatedAt, CommentItemCommentItemVisibility visibility)
        {
            this.PK = pK;
            this.SK = sK;
            this.CommentId = commentId;
            this.TaskId = taskId;
            this.ParentCommentId = parentCommentId;
            this.AuthorGmail = authorGmail;
            this.Body = body;
            this.Visibility = visibility;
            this.Mentions = mentions;
            this.Attachments = attachments;
            this.EditHistory = editHistory;
            this.CreatedAt = createdAt;
            this.UpdatedAt = updatedAt;
        }

        [JsonPropertyName("PK")]
        public required string PK { get; init; }

        [JsonPropertyName("SK")]
        public required string SK { get; init; }

        [JsonPropertyName("comment_id")]
        public required string CommentId { get; init; }

        [JsonPropertyName("task_id")]
        public required string TaskId { get; init; }

        [JsonPropertyName("parent_comment_id")]
        public required CommentItemParentCommentId ParentCommentId { get; init; }

        [JsonPropertyName("author_gmail")]
        public required string AuthorGmail { get; init; }

        [JsonPropertyName("body")]
        public required string Body { get; init; }

        [JsonPropertyName("visibility")]
        [JsonConverter(typeof(JsonStringEnumConverter<CommentItemCommentItemVisibility>))]
        public required CommentItemCommentItemVisibility Visibility { get; init; }

        [JsonPropertyName("mentions")]
        public required Collections::Generic.ICollection<string> Mentions { get; init; }

        [JsonPropertyName("attachments")]
        public required Collections::Generic.ICollection<CommentItemattachments> Attachments { get; init; }

        [JsonPropertyName("edit_history")]
        public required Collections::Generic.ICollection<CommentItemedit_history> EditHistory { get; init; }

        [JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CommentItemattachments
    {
        [JsonConstructor]
        public CommentItemattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            this.Key = key;
            this.Filename = filename;
            this.Size = size;
            this.ContentType = contentType;
            this.UploadedBy = uploadedBy;
            this.UploadedAt = uploadedAt;
        }

        /// <summary>
        /// S3 key (format: attachments/{comment_id}/{uuid}.{ext})
        /// </summary>
        [JsonPropertyName("key")]
        public required string Key { get; init; }

        /// <summary>
        /// Original filename from the uploading client
        /// </summary>
        [JsonPropertyName("filename")]
        public required string Filename { get; init; }

        /// <summary>
        /// File size in bytes (optional, set by uploader when known)
        /// </summary>
        [JsonPropertyName("size")]
        public double? Size { get; init; }

        /// <summary>
        /// MIME type (optional, e.g. image/png, application/pdf)
        /// </summary>
        [JsonPropertyName("content_type")]
        public string ContentType { get; init; }

        /// <summary>
        /// Gmail address of the user who uploaded the attachment
        /// </summary>
        [JsonPropertyName("uploaded_by")]
        public required string UploadedBy { get; init; }

        [JsonPropertyName("uploaded_at")]
        public required string UploadedAt { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CommentItemedit_history
    {
        [JsonConstructor]
        public CommentItemedit_history(string body, string editedAt, string editedBy)
        {
            this.Body = body;
            this.EditedAt = editedAt;
            this.EditedBy = editedBy;
        }

        /// <summary>
        /// Previous body before this edit was applied
        /// </summary>
        [JsonPropertyName("body")]
        public required string Body { get; init; }

        [JsonPropertyName("edited_at")]
        public required string EditedAt { get; init; }

        [JsonPropertyName("edited_by")]
        public required string EditedBy { get; init; }
    }
}

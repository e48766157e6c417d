#pragma warning disable // Disable all warnings
namespace TaldeLin.Contracts.Generated.DocComment
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record DocComment
    {

        [System.Text.Json.Serialization.JsonConstructor]
        public DocComment(System.Collections.Generic.ICollection<DocCommentattachments> attachments, DocCommentAuthor author, string body, string commentId, string createdAt, string docId, System.Collections.Generic.ICollection<DocCommentedit_history> editHistory, string updatedAt)
        {
            CommentId = commentId;
            DocId = docId;
            Author = author;
            Body = body;
            Attachments = attachments;
            EditHistory = editHistory;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("comment_id")]
        public required string CommentId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("doc_id")]
        public required string DocId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("author")]
        public required DocCommentAuthor Author { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required System.Collections.Generic.ICollection<DocCommentattachments> Attachments { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("edit_history")]
        public required System.Collections.Generic.ICollection<DocCommentedit_history> EditHistory { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record DocCommentattachments
    {

        [System.Text.Json.Serialization.JsonConstructor]
        public DocCommentattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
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
    public partial record DocCommentAuthor
    {

        [System.Text.Json.Serialization.JsonConstructor]
        public DocCommentAuthor(string avatarUrl, string gmail, string name)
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

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record DocCommentedit_history
    {

        [System.Text.Json.Serialization.JsonConstructor]
        public DocCommentedit_history(string body, string editedAt, string editedBy)
        {
            Body = body;
            EditedAt = editedAt;
            EditedBy = editedBy;
        }

        [System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("edited_at")]
        public required string EditedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("edited_by")]
        public required string EditedBy { get; init; }

    }

}

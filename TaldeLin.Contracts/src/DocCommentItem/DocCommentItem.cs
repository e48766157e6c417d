#nullable enable

namespace TaldeLin.Contracts.Generated.DocCommentItem
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocCommentItem {
        
        private readonly string _pK;
        private readonly string _sK;
        private readonly string _commentId;
        private readonly string _docId;
        private readonly string _authorGmail;
        private readonly string _body;
        private readonly System.Collections.Generic.ICollection<DocCommentItemattachments> _attachments;
        private readonly System.Collections.Generic.ICollection<DocCommentItemedit_history> _editHistory;
        private readonly string _createdAt;
        private readonly string _updatedAt;
        
      [System.Text.Json.Serialization.JsonConstructor]
      public DocCommentItem(string pK, string sK, System.Collections.Generic.ICollection<DocCommentItemattachments> attachments, string authorGmail, string body, string commentId, string createdAt, string docId, System.Collections.Generic.ICollection<DocCommentItemedit_history> editHistory, string updatedAt)
      {
            PK = pK;
            SK = sK;
            CommentId = commentId;
            DocId = docId;
            AuthorGmail = authorGmail;
            Body = body;
            Attachments = attachments;
            EditHistory = editHistory;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
      }
      
      [System.Text.Json.Serialization.JsonPropertyName("PK")]
      public required string PK { get => _pK; init => _pK = value; }

      [System.Text.Json.Serialization.JsonPropertyName("SK")]
      public required string SK { get => _sK; init => _sK = value; }

      [System.Text.Json.Serialization.JsonPropertyName("comment_id")]
      public required string CommentId { get => _commentId; init => _commentId = value; }

      [System.Text.Json.Serialization.JsonPropertyName("doc_id")]
      public required string DocId { get => _docId; init => _docId = value; }

      [System.Text.Json.Serialization.JsonPropertyName("author_gmail")]
      public required string AuthorGmail { get => _authorGmail; init => _authorGmail = value; }

      [System.Text.Json.Serialization.JsonPropertyName("body")]
      public required string Body { get => _body; init => _body = value; }

      [System.Text.Json.Serialization.JsonPropertyName("attachments")]
      public required System.Collections.Generic.ICollection<DocCommentItemattachments> Attachments { get => _attachments; init => _attachments = value; }

      [System.Text.Json.Serialization.JsonPropertyName("edit_history")]
      public required System.Collections.Generic.ICollection<DocCommentItemedit_history> EditHistory { get => _editHistory; init => _editHistory = value; }

      [System.Text.Json.Serialization.JsonPropertyName("created_at")]
      public required string CreatedAt { get => _createdAt; init => _createdAt = value; }

      [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
      public required string UpdatedAt { get => _updatedAt; init => _updatedAt = value; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocCommentItemattachments {
        
        private readonly string _key;
        private readonly string _filename;
        private readonly double? _size;
        private readonly string? _contentType;
        private readonly string _uploadedBy;
        private readonly string _uploadedAt;
        
      [System.Text.Json.Serialization.JsonConstructor]
      public DocCommentItemattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
      {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
      }
      
      [System.Text.Json.Serialization.JsonPropertyName("key")]
      public required string Key { get => _key; init => _key = value; }

      [System.Text.Json.Serialization.JsonPropertyName("filename")]
      public required string Filename { get => _filename; init => _filename = value; }

      [System.Text.Json.Serialization.JsonPropertyName("size")]
      public double? Size { get => _size; init => _size = value; }

      [System.Text.Json.Serialization.JsonPropertyName("content_type")]
      public string? ContentType { get => _contentType; init => _contentType = value; }

      [System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
      public required string UploadedBy { get => _uploadedBy; init => _uploadedBy = value; }

      [System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
      public required string UploadedAt { get => _uploadedAt; init => _uploadedAt = value; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocCommentItemedit_history {
        
        private readonly string _body;
        private readonly string _editedAt;
        private readonly string _editedBy;
        
      [System.Text.Json.Serialization.JsonConstructor]
      public DocCommentItemedit_history(string body, string editedAt, string editedBy)
      {
            Body = body;
            EditedAt = editedAt;
            EditedBy = editedBy;
      }
      
      [System.Text.Json.Serialization.JsonPropertyName("body")]
      public required string Body { get => _body; init => _body = value; }

      [System.Text.Json.Serialization.JsonPropertyName("edited_at")]
      public required string EditedAt { get => _editedAt; init => _editedAt = value; }

      [System.Text.Json.Serialization.JsonPropertyName("edited_by")]
      public required string EditedBy { get => _editedBy; init => _editedBy = value; }
    }
}

#nullable restore

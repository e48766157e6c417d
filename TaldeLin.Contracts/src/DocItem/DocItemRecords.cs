using System.Collections.Generic;
using System.Text.Json.Serialization;
using System;
using System.CodeDom.Compiler;

namespace TaldeLin.Contracts.Generated.DocItem
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocItemattachments : System.IEquatable<DocItemattachments>
    {
        [JsonConstructor]
        public DocItemattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }

        [JsonPropertyName("key")]
        public required string Key { get; init; }

        [JsonPropertyName("filename")]
        public required string Filename { get; init; }

        [JsonPropertyName("size")]
        public double? Size { get; init; }

        [JsonPropertyName("content_type")]
        public string ContentType { get; init; }

        [JsonPropertyName("uploaded_by")]
        public required string UploadedBy { get; init; }

        [JsonPropertyName("uploaded_at")]
        public required string UploadedAt { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocItemParentId : System.IEquatable<DocItemParentId>
    {
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        [JsonConstructor]
        public DocItemParentId()
        {
        }

        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); }
            set { _additionalProperties = value; }
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocItemversions : System.IEquatable<DocItemversions>
    {
        [JsonConstructor]
        public DocItemversions(string content, string editedAt, string editedBy, string title)
        {
            Title = title;
            Content = content;
            EditedBy = editedBy;
            EditedAt = editedAt;
        }

        [JsonPropertyName("title")]
        public required string Title { get; init; }

        [JsonPropertyName("content")]
        public required string Content { get; init; }

        [JsonPropertyName("edited_by")]
        public required string EditedBy { get; init; }

        [JsonPropertyName("edited_at")]
        public required string EditedAt { get; init; }
    }
}

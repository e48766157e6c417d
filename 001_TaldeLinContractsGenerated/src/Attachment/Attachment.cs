namespace TaldeLin.Contracts.Generated.Attachment
{
    /// <summary>
    /// An uploaded file referenced by its object key (same shape as Doc_attachments).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Attachment
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Attachment(string? contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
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
        public string? ContentType { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string UploadedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string UploadedAt { get; init; }
    }
}

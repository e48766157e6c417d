namespace TaldeLin.Contracts.Generated.AttachmentUploadUrl
{
    /// <summary>
    /// Presign request for a chat attachment: the file's name, type and size, and its kind.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record AttachmentUploadUrl
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public AttachmentUploadUrl(string contentType, string filename, AttachmentUploadUrlAttachmentUploadUrlKind kind, long size)
        {
            Filename = filename;
            ContentType = contentType;
            Size = size;
            Kind = kind;
        }

        [System.Text.Json.Serialization.JsonPropertyName("filename")]
        public required string Filename { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("content_type")]
        public required string ContentType { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("size")]
        public required long Size { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("kind")]
        public required AttachmentUploadUrlAttachmentUploadUrlKind Kind { get; init; }
    }
}

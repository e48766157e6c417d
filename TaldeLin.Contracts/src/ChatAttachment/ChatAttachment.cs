#pragma warning disable // Disable all warnings
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;



namespace TaldeLin.Contracts.Generated.ChatAttachment
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatAttachment 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatAttachment(string? contentType, long? durationMs, string filename, long? height, string key, ChatAttachmentChatAttachmentKind kind, double? size, string? thumbKey, string uploadedAt, string uploadedBy, long? width)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
            Kind = kind;
            DurationMs = durationMs;
            Width = width;
            Height = height;
            ThumbKey = thumbKey;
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

        [System.Text.Json.Serialization.JsonPropertyName("kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ChatAttachmentChatAttachmentKind>))]
        public required ChatAttachmentChatAttachmentKind Kind { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("duration_ms")]
        public long? DurationMs { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("width")]
        public long? Width { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("height")]
        public long? Height { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("thumb_key")]
        public string? ThumbKey { get; init; }
    }
}

#pragma warning restore // Enable all warnings

namespace TaldeLin.Contracts.Generated.ChatMessage
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageattachments
    {

        [global::System.Text.Json.Serialization.JsonPropertyName("key")]
        public required string @Key { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("filename")]
        public required string @Filename { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("size")]
        public double? @Size { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("content_type")]
        public string? @ContentType { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string @UploadedBy { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string @UploadedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageChatMessageattachmentsKind>))]
        public required global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageChatMessageattachmentsKind @Kind { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("duration_ms")]
        public long? @DurationMs { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("width")]
        public long? @Width { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("height")]
        public long? @Height { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("thumb_key")]
        public string? @ThumbKey { get; init; }

        [global::System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageattachments(string? @contentType, long? @durationMs, string @filename, long? @height, string @key, global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageChatMessageattachmentsKind @kind, double? @size, string? @thumbKey, string @uploadedAt, string @uploadedBy, long? @width)
        {
            this.Key = @key;
            this.Filename = @filename;
            this.Size = @size;
            this.ContentType = @contentType;
            this.UploadedBy = @uploadedBy;
            this.UploadedAt = @uploadedAt;
            this.Kind = @kind;
            this.DurationMs = @durationMs;
            this.Width = @width;
            this.Height = @height;
            this.ThumbKey = @thumbKey;
        }
    }
}

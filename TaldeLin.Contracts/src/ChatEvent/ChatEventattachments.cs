#pragma warning disable // Disable all warnings


namespace TaldeLin.Contracts.Generated.ChatEvent
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatEventattachments
    {
        [System.Text.Json.Serialization.JsonConstructorAttribute()]
        public ChatEventattachments(string? contentType, long? durationMs, string filename, long? height, string key, ChatEventChatEventattachmentsKind kind, double? size, string? thumbKey, string uploadedAt, string uploadedBy, long? width)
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

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("key")]
        public required string Key { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("filename")]
        public required string Filename { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("size")]
        public double? Size { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("content_type")]
        public string? ContentType { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("uploaded_by")]
        public required string UploadedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("uploaded_at")]
        public required string UploadedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("kind")]
        [System.Text.Json.Serialization.JsonConverterAttribute(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ChatEventChatEventattachmentsKind>))]
        public required ChatEventChatEventattachmentsKind Kind { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("duration_ms")]
        public long? DurationMs { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("width")]
        public long? Width { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("height")]
        public long? Height { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("thumb_key")]
        public string? ThumbKey { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("ChatEventattachments");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("Key = ");
            builder.Append(this.Key);
            builder.Append(", Filename = ");
            builder.Append(this.Filename);
            builder.Append(", Size = ");
            builder.Append(this.Size);
            builder.Append(", ContentType = ");
            builder.Append(this.ContentType);
            builder.Append(", UploadedBy = ");
            builder.Append(this.UploadedBy);
            builder.Append(", UploadedAt = ");
            builder.Append(this.UploadedAt);
            builder.Append(", Kind = ");
            builder.Append(this.Kind.ToString());
            builder.Append(", DurationMs = ");
            builder.Append(this.DurationMs);
            builder.Append(", Width = ");
            builder.Append(this.Width);
            builder.Append(", Height = ");
            builder.Append(this.Height);
            builder.Append(", ThumbKey = ");
            builder.Append(this.ThumbKey);
            return true;
        }

        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected ChatEventattachments(ChatEventattachments original)
        {
            Key = original.Key;
            Filename = original.Filename;
            Size = original.Size;
            ContentType = original.ContentType;
            UploadedBy = original.UploadedBy;
            UploadedAt = original.UploadedAt;
            Kind = original.Kind;
            DurationMs = original.DurationMs;
            Width = original.Width;
            Height = original.Height;
            ThumbKey = original.ThumbKey;
        }
    }
}

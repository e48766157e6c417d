namespace TaldeLin.Contracts.Generated.ChatMessageItem
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageItemattachments
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageItemattachments(string contentType, long? durationMs, string filename, long? height, string key, ChatMessageItemChatMessageItemattachmentsKind kind, double? size, string thumbKey, string uploadedAt, string uploadedBy, long? width)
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
        public string ContentType { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string UploadedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string UploadedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ChatMessageItemChatMessageItemattachmentsKind>))]
        public required ChatMessageItemChatMessageItemattachmentsKind Kind { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("duration_ms")]
        public long? DurationMs { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("width")]
        public long? Width { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("height")]
        public long? Height { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("thumb_key")]
        public string ThumbKey { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageItemForwardedFrom
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageItemForwardedFrom(string conversationId, string messageId, string senderGmail)
        {
            ConversationId = conversationId;
            MessageId = messageId;
            SenderGmail = senderGmail;
        }

        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageItemLinkPreview
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageItemLinkPreview(string description, string fetchedAt, string imageUrl, string siteName, string title, string url)
        {
            Url = url;
            Title = title;
            Description = description;
            ImageUrl = imageUrl;
            SiteName = siteName;
            FetchedAt = fetchedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("url")]
        public required string Url { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public string Title { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("image_url")]
        public string ImageUrl { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("site_name")]
        public string SiteName { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("fetched_at")]
        public required string FetchedAt { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageItemmentions
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageItemmentions(string gmail, long length, string name, long start)
        {
            Gmail = gmail;
            Name = name;
            Start = start;
            Length = length;
        }

        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("start")]
        public required long Start { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("length")]
        public required long Length { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageItemReplyTo
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageItemReplyTo(string messageId, string preview, string senderGmail)
        {
            MessageId = messageId;
            SenderGmail = senderGmail;
            Preview = preview;
        }

        [System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("preview")]
        public required string Preview { get; init; }
    }
}

#pragma warning disable 108 // Hides inherited member.
#pragma warning disable 114 // Hides inherited member.
#nullable enable

namespace TaldeLin.Contracts.Generated.WsChatFrame
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFrameattachments : System.IEquatable<WsChatFrameattachments>
    {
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
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<WsChatFrameWsChatFrameattachmentsKind>))]
        public required WsChatFrameWsChatFrameattachmentsKind Kind { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("duration_ms")]
        public long? DurationMs { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("width")]
        public long? Width { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("height")]
        public long? Height { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("thumb_key")]
        public string? ThumbKey { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public WsChatFrameattachments(string contentType, long? durationMs, string filename, long? height, string key, WsChatFrameWsChatFrameattachmentsKind kind, double? size, string thumbKey, string uploadedAt, string uploadedBy, long? width)

        {
            this.Key = key;
            this.Filename = filename;
            this.Size = size;
            this.ContentType = contentType;
            this.UploadedBy = uploadedBy;
            this.UploadedAt = uploadedAt;
            this.Kind = kind;
            this.DurationMs = durationMs;
            this.Width = width;
            this.Height = height;
            this.ThumbKey = thumbKey;
        }
        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]

        protected WsChatFrameattachments(WsChatFrameattachments original)
        {
            this.Key = original.Key;
            this.Filename = original.Filename;
            this.Size = original.Size;
            this.ContentType = original.ContentType;
            this.UploadedBy = original.UploadedBy;
            this.UploadedAt = original.UploadedAt;
            this.Kind = original.Kind;
            this.DurationMs = original.DurationMs;
            this.Width = original.Width;
            this.Height = original.Height;
            this.ThumbKey = original.ThumbKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFrameForwardedFrom : System.IEquatable<WsChatFrameForwardedFrom>
    {
        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public WsChatFrameForwardedFrom(string conversationId, string messageId, string senderGmail)

        {
            this.ConversationId = conversationId;
            this.MessageId = messageId;
            this.SenderGmail = senderGmail;
        }
        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]

        protected WsChatFrameForwardedFrom(WsChatFrameForwardedFrom original)
        {
            this.ConversationId = original.ConversationId;
            this.MessageId = original.MessageId;
            this.SenderGmail = original.SenderGmail;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFrameLinkPreview : System.IEquatable<WsChatFrameLinkPreview>
    {
        [System.Text.Json.Serialization.JsonPropertyName("url")]
        public required string Url { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public string? Title { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string? Description { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("image_url")]
        public string? ImageUrl { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("site_name")]
        public string? SiteName { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("fetched_at")]
        public required string FetchedAt { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public WsChatFrameLinkPreview(string description, string fetchedAt, string imageUrl, string siteName, string title, string url)

        {
            this.Url = url;
            this.Title = title;
            this.Description = description;
            this.ImageUrl = imageUrl;
            this.SiteName = siteName;
            this.FetchedAt = fetchedAt;
        }
        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]

        protected WsChatFrameLinkPreview(WsChatFrameLinkPreview original)
        {
            this.Url = original.Url;
            this.Title = original.Title;
            this.Description = original.Description;
            this.ImageUrl = original.ImageUrl;
            this.SiteName = original.SiteName;
            this.FetchedAt = original.FetchedAt;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFramementions : System.IEquatable<WsChatFramementions>
    {
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("start")]
        public required long Start { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("length")]
        public required long Length { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public WsChatFramementions(string gmail, long length, string name, long start)

        {
            this.Gmail = gmail;
            this.Name = name;
            this.Start = start;
            this.Length = length;
        }
        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]

        protected WsChatFramementions(WsChatFramementions original)
        {
            this.Gmail = original.Gmail;
            this.Name = original.Name;
            this.Start = original.Start;
            this.Length = original.Length;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFrameReplyTo : System.IEquatable<WsChatFrameReplyTo>
    {
        [System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("preview")]
        public required string Preview { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public WsChatFrameReplyTo(string messageId, string preview, string senderGmail)

        {
            this.MessageId = messageId;
            this.SenderGmail = senderGmail;
            this.Preview = preview;
        }
        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]

        protected WsChatFrameReplyTo(WsChatFrameReplyTo original)
        {
            this.MessageId = original.MessageId;
            this.SenderGmail = original.SenderGmail;
            this.Preview = original.Preview;
        }
    }
}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore 3016
#pragma warning restore 8603
#pragma warning restore 8604
#pragma warning restore 8625

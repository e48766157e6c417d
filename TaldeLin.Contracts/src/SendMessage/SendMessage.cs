#pragma warning disable // Disable all warnings

#nullable enable
namespace TaldeLin.Contracts.Generated.SendMessage
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record SendMessage 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public SendMessage(System.Collections.Generic.ICollection<SendMessageattachments> attachments, string body, string clientId, System.Collections.Generic.ICollection<SendMessagementions> mentions, SendMessageReplyTo replyTo)
        {
            ClientId = clientId;
            Body = body;
            Mentions = mentions;
            ReplyTo = replyTo;
            Attachments = attachments;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required string ClientId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("mentions")]
        
        public System.Collections.Generic.ICollection<SendMessagementions> Mentions { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("reply_to")]
        
        public SendMessageReplyTo ReplyTo { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("attachments")]
        
        public System.Collections.Generic.ICollection<SendMessageattachments> Attachments { get; init; }
        
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("SendMessage");
            stringBuilder.Append(" { ");
            if (PrintMembers(stringBuilder))
                stringBuilder.Append(" ");
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }
    
        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("ClientId = ");
            builder.Append(this.ClientId);
            builder.Append(", Body = ");
            builder.Append(this.Body);
            builder.Append(", Mentions = ");
            builder.Append(this.Mentions);
            builder.Append(", ReplyTo = ");
            builder.Append(this.ReplyTo);
            builder.Append(", Attachments = ");
            builder.Append(this.Attachments);
            return true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record SendMessageattachments 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public SendMessageattachments(string contentType, System.Nullable<long> durationMs, string filename, System.Nullable<long> height, string key, SendMessageSendMessageattachmentsKind kind, System.Nullable<double> size, string thumbKey, string uploadedAt, string uploadedBy, System.Nullable<long> width)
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
        
        public System.Nullable<double> Size { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("content_type")]
        
        public string ContentType { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string UploadedBy { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string UploadedAt { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<SendMessageSendMessageattachmentsKind>))]
        public required SendMessageSendMessageattachmentsKind Kind { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("duration_ms")]
        
        public System.Nullable<long> DurationMs { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("width")]
        
        public System.Nullable<long> Width { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("height")]
        
        public System.Nullable<long> Height { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("thumb_key")]
        
        public string ThumbKey { get; init; }
        
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("SendMessageattachments");
            stringBuilder.Append(" { ");
            if (PrintMembers(stringBuilder))
                stringBuilder.Append(" ");
            stringBuilder.Append('}');
            return stringBuilder.ToString();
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
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record SendMessagementions 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public SendMessagementions(string gmail, long length, string name, long start)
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
        
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("SendMessagementions");
            stringBuilder.Append(" { ");
            if (PrintMembers(stringBuilder))
                stringBuilder.Append(" ");
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }
    
        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("Gmail = ");
            builder.Append(this.Gmail);
            builder.Append(", Name = ");
            builder.Append(this.Name);
            builder.Append(", Start = ");
            builder.Append(this.Start);
            builder.Append(", Length = ");
            builder.Append(this.Length);
            return true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record SendMessageReplyTo 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public SendMessageReplyTo(string messageId)
        {
            MessageId = messageId;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }
        
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("SendMessageReplyTo");
            stringBuilder.Append(" { ");
            if (PrintMembers(stringBuilder))
                stringBuilder.Append(" ");
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }
    
        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("MessageId = ");
            builder.Append(this.MessageId);
            return true;
        }
    }

}

#pragma warning restore // Restore all warnings

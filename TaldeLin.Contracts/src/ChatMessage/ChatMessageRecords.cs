#pragma warning disable CS0612
namespace TaldeLin.Contracts.Generated.ChatMessage
{

    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageLinkPreview
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageLinkPreview(string description, string fetchedAt, string imageUrl, string siteName, string title, string url)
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

}
#pragma warning restore CS0612

#pragma warning disable CS0612
namespace TaldeLin.Contracts.Generated.ChatMessage
{

    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessagementions
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessagementions(string gmail, long length, string name, long start)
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

}
#pragma warning restore CS0612

#pragma warning disable CS0612
namespace TaldeLin.Contracts.Generated.ChatMessage
{

    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageReplyTo
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageReplyTo(string messageId, string preview, string senderGmail)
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
#pragma warning restore CS0612

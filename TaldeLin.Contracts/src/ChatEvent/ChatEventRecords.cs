#nullable enable

namespace TaldeLin.Contracts.Generated.ChatEvent
{
    #pragma warning disable // Disable all warnings
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatEventLinkPreview : System.IEquatable<ChatEventLinkPreview>
    {
    
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatEventLinkPreview(string description, string fetchedAt, string imageUrl, string siteName, string title, string url)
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
    public record ChatEventmentions : System.IEquatable<ChatEventmentions>
    {
    
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatEventmentions(string gmail, long length, string name, long start)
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
    public record ChatEventReplyTo : System.IEquatable<ChatEventReplyTo>
    {
    
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatEventReplyTo(string messageId, string preview, string senderGmail)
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

#pragma warning restore // Enable all warnings
#nullable restore

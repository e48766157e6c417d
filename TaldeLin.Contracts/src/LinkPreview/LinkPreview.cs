using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.LinkPreview
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record LinkPreview 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public LinkPreview(string description, string fetchedAt, string imageUrl, string siteName, string title, string url)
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

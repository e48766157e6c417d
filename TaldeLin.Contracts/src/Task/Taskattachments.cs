using System.Text.Json.Serialization;
using System.Text.Json;

namespace TaldeLin.Contracts.Generated.Task
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Taskattachments 
    {
        [JsonConstructor]
        public Taskattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }
        
        [JsonPropertyName("key")]
        public required string Key { get; init; } = default!;
        
        [JsonPropertyName("filename")]
        public required string Filename { get; init; } = default!;
        
        [JsonPropertyName("size")]
        public double? Size { get; init; } = default!;
        
        [JsonPropertyName("content_type")]
        public string ContentType { get; init; } = default!;
        
        [JsonPropertyName("uploaded_by")]
        public required string UploadedBy { get; init; } = default!;
        
        [JsonPropertyName("uploaded_at")]
        public required string UploadedAt { get; init; } = default!;
    }
}

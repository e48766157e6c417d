/*
 * Describes one file attached to a board column as an immutable record, serialized by
 * System.Text.Json under snake_case names and filled on reading through the marked constructor,
 * whose parameters match properties by name regardless of case.
 */
#nullable enable

namespace TaldeLin.Contracts.Generated.BoardColumn
{
    /// <summary>
    /// Single attachment file metadata for a board column
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record BoardColumnattachments
    {
    
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public BoardColumnattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("key")]
        public required string Key { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("filename")]
        public required string Filename { get; init; }
    
        /// <summary>
        /// Size and ContentType are the only optional fields and are null when absent from the
        /// JSON; Size is a double, so a value of 2048 arrives as 2048.0.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("size")]
        public double? Size { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("content_type")]
        public string? ContentType { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("uploaded_by")]
        public required string UploadedBy { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("uploaded_at")]
        public required string UploadedAt { get; init; }
    
    }

}

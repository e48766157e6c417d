/*
 * Represents one stored version of a file: its storage key, name, size, content type, uploader and
 * upload time, read from and written to snake_case JSON keys. Key, Filename, UploadedBy and
 * UploadedAt are required, while Size and ContentType may be absent and stay null. ToString lists
 * all six properties through PrintMembers in declaration order.
 */
namespace TaldeLin.Contracts.Generated.File
{
    using System = global::System;

    /// <summary>
    /// File version entry
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Fileversions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Fileversions" /> class.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public Fileversions(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            // Size is a nullable double, so JSON numbers such as 1024 or 1024.5 both fit, and a
            // missing or null size stays null.
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }

        /// <summary>
        /// S3 object key
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("key")]
        public required string Key { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("filename")]
        public required string Filename { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("size")]
        public double? Size { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("content_type")]
        public string ContentType { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string UploadedBy { get; init; }
    
        /// <summary>
        /// The upload time is kept as an unparsed string.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string UploadedAt { get; init; }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("Fileversions");
            sb.Append(" { ");
            // PrintMembers always returns true, giving text like Fileversions { Key = k, Filename
            // = a.txt, Size = 1024, ... }.
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }

        /// <inheritdoc />
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // Throws before appending when the stack is nearly exhausted, so nested printing fails
            // with a catchable exception.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("Key = "); builder.Append(Key);
            builder.Append(", Filename = "); builder.Append(Filename);
            // A null Size appends nothing and prints as "Size = ,"; a value of 1024 prints as
            // "Size = 1024".
            builder.Append(", Size = "); builder.Append(Size);
            builder.Append(", ContentType = "); builder.Append(ContentType);
            builder.Append(", UploadedBy = "); builder.Append(UploadedBy);
            builder.Append(", UploadedAt = "); builder.Append(UploadedAt);
            return true;
        }
    }
}

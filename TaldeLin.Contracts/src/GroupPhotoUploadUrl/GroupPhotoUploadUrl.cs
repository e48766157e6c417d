using System.Linq;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.GroupPhotoUploadUrl {
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record GroupPhotoUploadUrl
    {
        private readonly string _filename;
        private readonly string _contentType;
        private readonly int _size;

        [System.Text.Json.Serialization.JsonConstructor]
        public GroupPhotoUploadUrl(string contentType, string filename, int size)
        {
            Filename = filename;
            ContentType = contentType;
            Size = size;
        }

        [System.Text.Json.Serialization.JsonPropertyName("filename")]
        public required string Filename { get => _filename; init { _filename = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("content_type")]
        public required string ContentType { get => _contentType; init { _contentType = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("size")]
        public required int Size { get => _size; init { _size = value; } }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("GroupPhotoUploadUrl");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(" ");
            sb.Append('}');
            return sb.ToString();
        }

        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected GroupPhotoUploadUrl(GroupPhotoUploadUrl original)
        {
            _filename = original._filename;
            _contentType = original._contentType;
            _size = original._size;
        }
    }

    #pragma warning restore // Restore all warnings
}

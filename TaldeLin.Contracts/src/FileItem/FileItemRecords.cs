#pragma warning disable CS8618 // Non-nullable field is not assigned; consider declaring as nullable.

namespace TaldeLin.Contracts.Generated.FileItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record FileItemCurrentVersion 
    {
        private readonly string _key;
        private readonly string _filename;
        private readonly double? _size;
        private readonly string _contentType;
        private readonly string _uploadedBy;
        private readonly string _uploadedAt;

        [global::System.Text.Json.Serialization.JsonConstructor]
        public FileItemCurrentVersion(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("key")]
        public required string Key
        {
            get
            {
                return _key;
            }
            init
            {
                _key = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("filename")]
        public required string Filename
        {
            get
            {
                return _filename;
            }
            init
            {
                _filename = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("size")]
        public double? Size
        {
            get
            {
                return _size;
            }
            init
            {
                _size = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("content_type")]
        public string ContentType
        {
            get
            {
                return _contentType;
            }
            init
            {
                _contentType = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string UploadedBy
        {
            get
            {
                return _uploadedBy;
            }
            init
            {
                _uploadedBy = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string UploadedAt
        {
            get
            {
                return _uploadedAt;
            }
            init
            {
                _uploadedAt = value;
                
            }
        }

    }
}

#pragma warning disable CS8618 // Non-nullable field is not assigned; consider declaring as nullable.

namespace TaldeLin.Contracts.Generated.FileItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record FileItemParentId 
    {
        private global::System.Collections.Generic.IDictionary<string, object>? _additionalProperties;

        [global::System.Text.Json.Serialization.JsonConstructor]
        public FileItemParentId()
        {
        }

        [global::System.Text.Json.Serialization.JsonExtensionData]
        public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get
            {
                return _additionalProperties ?? (_additionalProperties = new global::System.Collections.Generic.Dictionary<string, object>());
            }
            set
            {
                _additionalProperties = value;
            }
        }

    }
}

#pragma warning disable CS8618 // Non-nullable field is not assigned; consider declaring as nullable.

namespace TaldeLin.Contracts.Generated.FileItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record FileItemversions 
    {
        private readonly string _key;
        private readonly string _filename;
        private readonly double? _size;
        private readonly string _contentType;
        private readonly string _uploadedBy;
        private readonly string _uploadedAt;

        [global::System.Text.Json.Serialization.JsonConstructor]
        public FileItemversions(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("key")]
        public required string Key
        {
            get
            {
                return _key;
            }
            init
            {
                _key = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("filename")]
        public required string Filename
        {
            get
            {
                return _filename;
            }
            init
            {
                _filename = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("size")]
        public double? Size
        {
            get
            {
                return _size;
            }
            init
            {
                _size = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("content_type")]
        public string ContentType
        {
            get
            {
                return _contentType;
            }
            init
            {
                _contentType = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string UploadedBy
        {
            get
            {
                return _uploadedBy;
            }
            init
            {
                _uploadedBy = value;
                
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string UploadedAt
        {
            get
            {
                return _uploadedAt;
            }
            init
            {
                _uploadedAt = value;
                
            }
        }

    }
}

#pragma warning disable // Disable all warnings

#nullable enable
namespace TaldeLin.Contracts.Generated.Doc
{
    /// <summary>
    /// Doc
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Doc
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Doc(
            System.Collections.Generic.ICollection<Docaccess_grants> accessGrants,
            System.Collections.Generic.ICollection<Docattachments> attachments,
            bool canCopy,
            bool canDelete,
            bool canLink,
            bool canManageAccess,
            bool canMove,
            string content,
            string createdAt,
            string docId,
            DocDocEffectiveLevel effectiveLevel,
            bool? isLink,
            DocLinkedSource linkedSource,
            string ownerGmail,
            string ownerName,
            DocParentId parentId,
            string spaceId,
            DocDocStatus? status,
            string title,
            DocDocType type,
            string updatedAt,
            System.Collections.Generic.ICollection<Docversions> versions)
        {
            DocId = docId;
            SpaceId = spaceId;
            Type = type;
            ParentId = parentId;
            Title = title;
            Content = content;
            Status = status;
            Versions = versions;
            OwnerGmail = ownerGmail;
            OwnerName = ownerName;
            EffectiveLevel = effectiveLevel;
            IsLink = isLink;
            LinkedSource = linkedSource;
            CanDelete = canDelete;
            AccessGrants = accessGrants;
            CanManageAccess = canManageAccess;
            CanCopy = canCopy;
            CanMove = canMove;
            CanLink = canLink;
            Attachments = attachments;
            UpdatedAt = updatedAt;
            CreatedAt = createdAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("doc_id")]
        public required string DocId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("space_id")]
        public required string SpaceId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocDocType>))]
        public required DocDocType Type { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("parent_id")]
        public required DocParentId ParentId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("content")]
        public string? Content { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocDocStatus>))]
        public DocDocStatus? Status { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("versions")]
        public System.Collections.Generic.ICollection<Docversions>? Versions { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("owner_gmail")]
        public required string OwnerGmail { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("owner_name")]
        public required string OwnerName { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("effective_level")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocDocEffectiveLevel>))]
        public required DocDocEffectiveLevel EffectiveLevel { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("is_link")]
        public bool? IsLink { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("linked_source")]
        public DocLinkedSource LinkedSource { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("can_delete")]
        public required bool CanDelete { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("access_grants")]
        public required System.Collections.Generic.ICollection<Docaccess_grants> AccessGrants { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("can_manage_access")]
        public required bool CanManageAccess { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("can_copy")]
        public required bool CanCopy { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("can_move")]
        public required bool CanMove { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("can_link")]
        public required bool CanLink { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required System.Collections.Generic.ICollection<Docattachments> Attachments { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }

    /// <summary>
    /// Doc_access_grants
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Docaccess_grants
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Docaccess_grants(DocDocaccess_grantsLevel level, string principalId, DocDocaccess_grantsPrincipalType principalType)
        {
            PrincipalType = principalType;
            PrincipalId = principalId;
            Level = level;
        }

        [System.Text.Json.Serialization.JsonPropertyName("principal_type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocDocaccess_grantsPrincipalType>))]
        public required DocDocaccess_grantsPrincipalType PrincipalType { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("principal_id")]
        public required string PrincipalId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("level")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocDocaccess_grantsLevel>))]
        public required DocDocaccess_grantsLevel Level { get; init; }
    }

    /// <summary>
    /// Doc_attachments
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Docattachments
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Docattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }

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
    }

}

#pragma warning restore // Enable all warnings

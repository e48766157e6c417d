namespace TaldeLin.Contracts.Generated.DocItem
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocItem : System.IEquatable<DocItem>
    {
        readonly DocItemPK  _pK;
        readonly string  _sK;
        readonly string  _docId;
        readonly string  _spaceId;
        readonly DocItemDocItemType  _type;
        readonly DocItemParentId  _parentId;
        readonly string  _title;
        readonly string  _content;
        readonly DocItemDocItemStatus?  _status;
        readonly System.Collections.Generic.ICollection<DocItemversions>  _versions;

        readonly string  _linkedDocId;
        readonly string  _linkedSpaceId;
        readonly DocItemDocItemLinkedSpaceKind?  _linkedSpaceKind;

        readonly string  _ownerGmail;
        readonly System.Collections.Generic.ICollection<DocItemaccess_grants>  _accessGrants;
        readonly System.Collections.Generic.ICollection<DocItemattachments>  _attachments;
        readonly string  _gSI3PK;
        readonly string  _gSI3SK;

        readonly string  _createdAt;
        readonly string  _updatedAt;

        [System.Text.Json.Serialization.JsonConstructor]
        public DocItem(string gSI3PK, string gSI3SK, DocItemPK pK, string sK, System.Collections.Generic.ICollection<DocItemaccess_grants> accessGrants, System.Collections.Generic.ICollection<DocItemattachments> attachments, string content, string createdAt, string docId, string linkedDocId, string linkedSpaceId, DocItemDocItemLinkedSpaceKind? linkedSpaceKind, string ownerGmail, DocItemParentId parentId, string spaceId, DocItemDocItemStatus? status, string title, DocItemDocItemType type, string updatedAt, System.Collections.Generic.ICollection<DocItemversions> versions)
        {
            _pK = pK;
            _sK = sK;
            _docId = docId;
            _spaceId = spaceId;
            _type = type;
            _parentId = parentId;
            _title = title;
            _content = content;
            _status = status;
            _versions = versions;

            _linkedDocId = linkedDocId;
            _linkedSpaceId = linkedSpaceId;
            _linkedSpaceKind = linkedSpaceKind;

            _ownerGmail = ownerGmail;
            _accessGrants = accessGrants;
            _attachments = attachments;
            _gSI3PK = gSI3PK;
            _gSI3SK = gSI3SK;

            _createdAt = createdAt;
            _updatedAt = updatedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required DocItemPK PK { get
        {
            return _pK;
        }init
        {
            _pK=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get
        {
            return _sK;
        }init
        {
            _sK=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("doc_id")]
        public required string DocId { get
        {
            return _docId;
        }init
        {
            _docId=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("space_id")]
        public required string SpaceId { get
        {
            return _spaceId;
        }init
        {
            _spaceId=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocItemDocItemType>))]
        public required DocItemDocItemType Type { get
        {
            return _type;
        }init
        {
            _type=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("parent_id")]
        public required DocItemParentId ParentId { get
        {
            return _parentId;
        }init
        {
            _parentId=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get
        {
            return _title;
        }init
        {
            _title=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("content")]
        public string Content { get
        {
            return _content;
        }init
        {
            _content=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocItemDocItemStatus>))]
        public DocItemDocItemStatus? Status { get
        {
            return _status;
        }init
        {
            _status=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("versions")]
        public System.Collections.Generic.ICollection<DocItemversions> Versions { get
        {
            return _versions;
        }init
        {
            _versions=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("linked_doc_id")]
        public string LinkedDocId { get
        {
            return _linkedDocId;
        }init
        {
            _linkedDocId=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("linked_space_id")]
        public string LinkedSpaceId { get
        {
            return _linkedSpaceId;
        }init
        {
            _linkedSpaceId=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("linked_space_kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocItemDocItemLinkedSpaceKind>))]
        public DocItemDocItemLinkedSpaceKind? LinkedSpaceKind { get
        {
            return _linkedSpaceKind;
        }init
        {
            _linkedSpaceKind=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("owner_gmail")]
        public required string OwnerGmail { get
        {
            return _ownerGmail;
        }init
        {
            _ownerGmail=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("access_grants")]
        public required System.Collections.Generic.ICollection<DocItemaccess_grants> AccessGrants { get
        {
            return _accessGrants;
        }init
        {
            _accessGrants=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required System.Collections.Generic.ICollection<DocItemattachments> Attachments { get
        {
            return _attachments;
        }init
        {
            _attachments=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("GSI3PK")]
        public required string GSI3PK { get
        {
            return _gSI3PK;
        }init
        {
            _gSI3PK=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("GSI3SK")]
        public required string GSI3SK { get
        {
            return _gSI3SK;
        }init
        {
            _gSI3SK=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get
        {
            return _createdAt;
        }init
        {
            _createdAt=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get
        {
            return _updatedAt;
        }init
        {
            _updatedAt=value;
        } }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocItemPK : System.IEquatable<DocItemPK>
    {
        System.Collections.Generic.IDictionary<string, object?>? _additionalProperties;

        [System.Text.Json.Serialization.JsonConstructor]
        public DocItemPK()
        {
        }

        [System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object?> AdditionalProperties
        {
            get
            {
                return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object?>());
            }
            set
            {
                _additionalProperties = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocItemaccess_grants : System.IEquatable<DocItemaccess_grants>
    {
        readonly DocItemDocItemaccess_grantsPrincipalType  _principalType;
        readonly string  _principalId;
        readonly DocItemDocItemaccess_grantsLevel  _level;

        [System.Text.Json.Serialization.JsonConstructor]
        public DocItemaccess_grants(DocItemDocItemaccess_grantsLevel level, string principalId, DocItemDocItemaccess_grantsPrincipalType principalType)
        {
            _principalType = principalType;
            _principalId = principalId;
            _level = level;
        }

        [System.Text.Json.Serialization.JsonPropertyName("principal_type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocItemDocItemaccess_grantsPrincipalType>))]
        public required DocItemDocItemaccess_grantsPrincipalType PrincipalType { get
        {
            return _principalType;
        }init
        {
            _principalType=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("principal_id")]
        public required string PrincipalId { get
        {
            return _principalId;
        }init
        {
            _principalId=value;
        } }

        [System.Text.Json.Serialization.JsonPropertyName("level")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<DocItemDocItemaccess_grantsLevel>))]
        public required DocItemDocItemaccess_grantsLevel Level { get
        {
            return _level;
        }init
        {
            _level=value;
        } }
    }

    #pragma warning restore // Restore all warnings
}

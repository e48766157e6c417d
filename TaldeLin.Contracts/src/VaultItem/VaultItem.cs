namespace TaldeLin.Contracts.Generated.VaultItem
{
    using System = global::System;
    
    /// <summary>
    /// VaultItem entity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record VaultItem
    {
        [System.Text.Json.Serialization.JsonConstructorAttribute]
        public VaultItem(string pK, string sK, VaultItemVaultItemCategory category, string createdAt, string encryptedDek, string name, string notes, VaultItemOtpSecretEncrypted otpSecretEncrypted, string ownerGmail, VaultItemPasswordEncrypted passwordEncrypted, string projectId, System.Collections.Generic.ICollection<string> sharedWithGmails, System.Collections.Generic.ICollection<string> tags, string updatedAt, string username, string vaultItemId, VaultItemVaultItemVisibility visibility, string websiteUrl)
        {
            PK = pK;
            SK = sK;
            VaultItemId = vaultItemId;
            ProjectId = projectId;
            Name = name;
            Category = category;
            Username = username;
            PasswordEncrypted = passwordEncrypted;
            OtpSecretEncrypted = otpSecretEncrypted;
            EncryptedDek = encryptedDek;
            WebsiteUrl = websiteUrl;
            Notes = notes;
            Tags = tags;
            OwnerGmail = ownerGmail;
            Visibility = visibility;
            SharedWithGmails = sharedWithGmails;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
        
        private string pK;
        
        private string sK;
        
        private string vaultItemId;
        
        private string projectId;
        
        private string name;
        
        private VaultItemVaultItemCategory category;
        
        private string username;
        
        private VaultItemPasswordEncrypted passwordEncrypted;
        
        private VaultItemOtpSecretEncrypted otpSecretEncrypted;
        
        private string encryptedDek;
        
        private string websiteUrl;
        
        private string notes;
        
        private System.Collections.Generic.ICollection<string> tags;
        
        private string ownerGmail;
        
        private VaultItemVaultItemVisibility visibility;
        
        private System.Collections.Generic.ICollection<string> sharedWithGmails;
        
        private string createdAt;
        
        private string updatedAt;
        
        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK
        {
            get
            {
                return this.pK;
            }
            init
            {
                this.pK = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK
        {
            get
            {
                return this.sK;
            }
            init
            {
                this.sK = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("vault_item_id")]
        public required string VaultItemId
        {
            get
            {
                return this.vaultItemId;
            }
            init
            {
                this.vaultItemId = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId
        {
            get
            {
                return this.projectId;
            }
            init
            {
                this.projectId = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name
        {
            get
            {
                return this.name;
            }
            init
            {
                this.name = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("category")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<VaultItemVaultItemCategory>))]
        public required VaultItemVaultItemCategory Category
        {
            get
            {
                return this.category;
            }
            init
            {
                this.category = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("username")]
        public string Username
        {
            get
            {
                return this.username;
            }
            init
            {
                this.username = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("password_encrypted")]
        public VaultItemPasswordEncrypted PasswordEncrypted
        {
            get
            {
                return this.passwordEncrypted;
            }
            init
            {
                this.passwordEncrypted = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("otp_secret_encrypted")]
        public VaultItemOtpSecretEncrypted OtpSecretEncrypted
        {
            get
            {
                return this.otpSecretEncrypted;
            }
            init
            {
                this.otpSecretEncrypted = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("encrypted_dek")]
        public required string EncryptedDek
        {
            get
            {
                return this.encryptedDek;
            }
            init
            {
                this.encryptedDek = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("website_url")]
        public string WebsiteUrl
        {
            get
            {
                return this.websiteUrl;
            }
            init
            {
                this.websiteUrl = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("notes")]
        public string Notes
        {
            get
            {
                return this.notes;
            }
            init
            {
                this.notes = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("tags")]
        public required System.Collections.Generic.ICollection<string> Tags
        {
            get
            {
                return this.tags;
            }
            init
            {
                this.tags = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("owner_gmail")]
        public required string OwnerGmail
        {
            get
            {
                return this.ownerGmail;
            }
            init
            {
                this.ownerGmail = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("visibility")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<VaultItemVaultItemVisibility>))]
        public required VaultItemVaultItemVisibility Visibility
        {
            get
            {
                return this.visibility;
            }
            init
            {
                this.visibility = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("shared_with_gmails")]
        public System.Collections.Generic.ICollection<string> SharedWithGmails
        {
            get
            {
                return this.sharedWithGmails;
            }
            init
            {
                this.sharedWithGmails = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt
        {
            get
            {
                return this.createdAt;
            }
            init
            {
                this.createdAt = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt
        {
            get
            {
                return this.updatedAt;
            }
            init
            {
                this.updatedAt = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record VaultItemOtpSecretEncrypted
    {
        [System.Text.Json.Serialization.JsonConstructorAttribute]
        public VaultItemOtpSecretEncrypted(string authTag, string ciphertext, string iv)
        {
            Ciphertext = ciphertext;
            Iv = iv;
            AuthTag = authTag;
        }
        
        private string ciphertext;
        
        private string iv;
        
        private string authTag;
        
        [System.Text.Json.Serialization.JsonPropertyName("ciphertext")]
        public required string Ciphertext
        {
            get
            {
                return this.ciphertext;
            }
            init
            {
                this.ciphertext = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("iv")]
        public required string Iv
        {
            get
            {
                return this.iv;
            }
            init
            {
                this.iv = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("auth_tag")]
        public required string AuthTag
        {
            get
            {
                return this.authTag;
            }
            init
            {
                this.authTag = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record VaultItemPasswordEncrypted
    {
        [System.Text.Json.Serialization.JsonConstructorAttribute]
        public VaultItemPasswordEncrypted(string authTag, string ciphertext, string iv)
        {
            Ciphertext = ciphertext;
            Iv = iv;
            AuthTag = authTag;
        }
        
        private string ciphertext;
        
        private string iv;
        
        private string authTag;
        
        [System.Text.Json.Serialization.JsonPropertyName("ciphertext")]
        public required string Ciphertext
        {
            get
            {
                return this.ciphertext;
            }
            init
            {
                this.ciphertext = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("iv")]
        public required string Iv
        {
            get
            {
                return this.iv;
            }
            init
            {
                this.iv = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("auth_tag")]
        public required string AuthTag
        {
            get
            {
                return this.authTag;
            }
            init
            {
                this.authTag = value;
            }
        }
    }
}

namespace TaldeLin.Contracts.Generated.VaultItemDto {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record VaultItemDto
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public VaultItemDto(global::TaldeLin.Contracts.Generated.VaultItemDto.VaultItemDtoVaultItemDtoCategory category, bool hasPassword, bool hasTotp, bool isMine, string name, string notes, string projectId, global::System.Collections.Generic.ICollection<string> sharedWithGmails, global::System.Collections.Generic.ICollection<string> tags, string updatedAt, string username, string vaultItemId, global::TaldeLin.Contracts.Generated.VaultItemDto.VaultItemDtoVaultItemDtoVisibility visibility, string websiteUrl)
        {
            VaultItemId = vaultItemId;
            ProjectId = projectId;
            Name = name;
            Category = category;
            Username = username;
            HasPassword = hasPassword;
            HasTotp = hasTotp;
            WebsiteUrl = websiteUrl;
            Notes = notes;
            Tags = tags;
            Visibility = visibility;
            SharedWithGmails = sharedWithGmails;
            IsMine = isMine;
            UpdatedAt = updatedAt;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("vault_item_id")]
        public required string VaultItemId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("category")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.VaultItemDto.VaultItemDtoVaultItemDtoCategory>))]
        public required global::TaldeLin.Contracts.Generated.VaultItemDto.VaultItemDtoVaultItemDtoCategory Category { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("username")]
        public string Username { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("has_password")]
        public required bool HasPassword { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("has_totp")]
        public required bool HasTotp { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("website_url")]
        public string WebsiteUrl { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("notes")]
        public string Notes { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("tags")]
        public required global::System.Collections.Generic.ICollection<string> Tags { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("visibility")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.VaultItemDto.VaultItemDtoVaultItemDtoVisibility>))]
        public required global::TaldeLin.Contracts.Generated.VaultItemDto.VaultItemDtoVaultItemDtoVisibility Visibility { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("shared_with_gmails")]
        public global::System.Collections.Generic.ICollection<string> SharedWithGmails { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("is_mine")]
        public required bool IsMine { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

/*
 * Defines the JSON contract for a stored project record and its nested encrypted Gemini key.
 * System.Text.Json reads and writes both records through the marked constructors, mapping each
 * property to the snake_case or upper-case name in its attribute. Properties marked required must
 * appear in the JSON or deserialization fails, while the optional ones may be absent. The key
 * record is nested inside ProjectItem, and since both are records, equality compares values all
 * the way down.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.ProjectItem
{

    /// <summary>
    /// Encrypted Gemini API key
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectItemAiGeminiKeyEncrypted 
    {
        /// <summary>
        /// System.Text.Json matches these parameters to properties by name, not by position, so the
        /// alphabetical order here does not change which field gets which value.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectItemAiGeminiKeyEncrypted(string authTag, string ciphertext, string iv)
        {
            Ciphertext = ciphertext;
            Iv = iv;
            AuthTag = authTag;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("ciphertext")]
        public required string Ciphertext { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("iv")]
        public required string Iv { get; init; }

        /// <summary>
        /// The three parts are kept as separate strings and must be stored and read back together.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("auth_tag")]
        public required string AuthTag { get; init; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectItem 
    {
        /// <summary>
        /// Parameters are bound to properties by name. JSON members with no matching parameter, or
        /// properties left out of the JSON, fall back to the property setters and the required
        /// checks.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectItem(string pK, string sK, string aiDisabledReason, string aiGeminiEncryptedDek, ProjectItemAiGeminiKeyEncrypted aiGeminiKeyEncrypted, string clientId, string createdAt, string description, string keyPrefix, global::System.Uri logoUrl, string name, string ownerGmail, string projectId, ProjectItemProjectItemStatus status, string updatedAt)
        {
            PK = pK;
            SK = sK;
            ProjectId = projectId;
            Name = name;
            Description = description;
            OwnerGmail = ownerGmail;
            Status = status;
            ClientId = clientId;
            KeyPrefix = keyPrefix;
            LogoUrl = logoUrl;
            AiGeminiEncryptedDek = aiGeminiEncryptedDek;
            AiGeminiKeyEncrypted = aiGeminiKeyEncrypted;
            AiDisabledReason = aiDisabledReason;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        /// <summary>
        /// PK and SK keep their upper-case JSON names, unlike the snake_case fields below.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        /// <summary>
        /// Description and the other non-required properties may be absent from the JSON and then
        /// stay null.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("owner_gmail")]
        public required string OwnerGmail { get; init; }

        /// <summary>
        /// The converter reads and writes the status as the enum member's name rather than as its
        /// number.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.ProjectItem.ProjectItemProjectItemStatus>))]
        public required global::TaldeLin.Contracts.Generated.ProjectItem.ProjectItemProjectItemStatus Status { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public string ClientId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("key_prefix")]
        public string KeyPrefix { get; init; }

        /// <summary>
        /// The value is held as a Uri, so the JSON string is parsed when it is read rather than
        /// kept as raw text.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("logo_url")]
        public global::System.Uri LogoUrl { get; init; }

        /// <summary>
        /// This value is stored apart from AiGeminiKeyEncrypted, and nothing here ties the two
        /// together.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("ai_gemini_encrypted_dek")]
        public string AiGeminiEncryptedDek { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("ai_gemini_key_encrypted")]
        public global::TaldeLin.Contracts.Generated.ProjectItem.ProjectItemAiGeminiKeyEncrypted AiGeminiKeyEncrypted { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("ai_disabled_reason")]
        public string AiDisabledReason { get; init; }

        /// <summary>
        /// Timestamps stay as plain strings, so no date format is checked or parsed here.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

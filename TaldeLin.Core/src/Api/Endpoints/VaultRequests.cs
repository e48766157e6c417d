/*
 * Records sent to and read from the vault routes, serialized by System.Text.Json under snake_case
 * names. Create requires only a name and falls back to the LOGIN category, update makes every
 * field optional, a move names a target project, and most answers identify the item touched.
 */
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.VaultItem;

namespace TaldeLin.Core.Api.Endpoints;

// Bodies and answers of the vault routes. Secrets travel in plaintext on create/update and come
// back only through the access route; optional fields left null are not sent.

public sealed record VaultCreateRequest
{
    [JsonPropertyName("name")] public required string Name { get; init; }
    /// <summary>
    /// Not nullable and carrying no ignore condition, so category is always sent; when left unset
    /// it goes out as LOGIN.
    /// </summary>
    [JsonPropertyName("category")] public VaultItemVaultItemCategory Category { get; init; } = VaultItemVaultItemCategory.LOGIN;
    [JsonPropertyName("username"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Username { get; init; }
    /// <summary>
    /// A record's generated ToString includes its public properties, so formatting this body shows
    /// Password and OtpSecret.
    /// </summary>
    [JsonPropertyName("password"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Password { get; init; }
    [JsonPropertyName("otp_secret"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? OtpSecret { get; init; }
    [JsonPropertyName("website_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? WebsiteUrl { get; init; }
    [JsonPropertyName("notes"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Notes { get; init; }
    [JsonPropertyName("tags"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? Tags { get; init; }
    [JsonPropertyName("visibility"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public VaultItemVaultItemVisibility? Visibility { get; init; }
    /// <summary>
    /// Null leaves sharing out of the body, while an empty list is written as [].
    /// </summary>
    [JsonPropertyName("shared_with_gmails"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? SharedWithGmails { get; init; }
}

public sealed record VaultUpdateRequest
{
    [JsonPropertyName("name"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Name { get; init; }
    /// <summary>
    /// Nullable here, unlike the create body, so an update can leave the category out instead of
    /// sending LOGIN.
    /// </summary>
    [JsonPropertyName("category"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public VaultItemVaultItemCategory? Category { get; init; }
    [JsonPropertyName("username"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Username { get; init; }
    [JsonPropertyName("password"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Password { get; init; }
    [JsonPropertyName("otp_secret"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? OtpSecret { get; init; }
    [JsonPropertyName("website_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? WebsiteUrl { get; init; }
    [JsonPropertyName("notes"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Notes { get; init; }
    [JsonPropertyName("tags"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? Tags { get; init; }
    [JsonPropertyName("visibility"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public VaultItemVaultItemVisibility? Visibility { get; init; }
    [JsonPropertyName("shared_with_gmails"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? SharedWithGmails { get; init; }
}

/// <summary>
/// A shared answer shape for vault routes that report only which item they acted on.
/// </summary>
public sealed record VaultItemIdResponse
{
    [JsonPropertyName("vault_item_id")] public required string VaultItemId { get; init; }
}

public sealed record VaultMoveRequest
{
    [JsonPropertyName("target_project_id")] public required string TargetProjectId { get; init; }
}

public sealed record VaultMoveResponse
{
    [JsonPropertyName("vault_item_id")] public required string VaultItemId { get; init; }
    /// <summary>
    /// Both ids are required, so an answer lacking either fails to deserialize.
    /// </summary>
    [JsonPropertyName("project_id")] public required string ProjectId { get; init; }
}

/// <summary>The revealed or copied secret.</summary>
public sealed record VaultAccessResult
{
    /// <summary>
    /// Nullable: an answer with a null or missing value reads as null, so callers check it before
    /// use.
    /// </summary>
    [JsonPropertyName("value")] public string? Value { get; init; }
}

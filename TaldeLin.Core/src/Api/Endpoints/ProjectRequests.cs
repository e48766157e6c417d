/*
 * Request and response records for project settings, members, designations, links, ranks, custom
 * roles and versions, serialized by System.Text.Json under snake_case names. Create bodies mark
 * the fields the route needs as required, update bodies leave every field optional, and most
 * update and remove answers echo only the id of the row they touched. Role bodies reuse the
 * generated CustomRole permission types, so their wire form follows that contract.
 */
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.CustomRole;

namespace TaldeLin.Core.Api.Endpoints;

// Bodies and answers of the project routes (ProjectApi and the per-project clients). Optional
// fields left null are not sent, so they never overwrite what the server holds.

public sealed record ProjectCreateRequest
{
    /// <summary>
    /// Name is the only required field; description and key prefix may be left out at create.
    /// </summary>
    [JsonPropertyName("name")] public required string Name { get; init; }
    [JsonPropertyName("description"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Description { get; init; }
    [JsonPropertyName("key_prefix"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? KeyPrefix { get; init; }
}

public sealed record ProjectUpdateRequest
{
    /// <summary>
    /// Has the same fields as the create body plus LogoUrl, all optional, so one record serves
    /// partial edits.
    /// </summary>
    [JsonPropertyName("name"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Name { get; init; }
    [JsonPropertyName("description"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Description { get; init; }
    [JsonPropertyName("key_prefix"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? KeyPrefix { get; init; }
    [JsonPropertyName("logo_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? LogoUrl { get; init; }
}

public sealed record ProjectUpdateResponse
{
    /// <summary>
    /// Required, so an answer with no project_id fails to deserialize rather than yielding a null
    /// id.
    /// </summary>
    [JsonPropertyName("project_id")] public required string ProjectId { get; init; }
}

public sealed record ProjectDeleteResponse
{
    [JsonPropertyName("project_id")] public required string ProjectId { get; init; }
}

public sealed record ProjectAddMemberRequest
{
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    /// <summary>
    /// ProjectRole is a free string here, not an enum, so its value is not checked on the client.
    /// </summary>
    [JsonPropertyName("project_role")] public required string ProjectRole { get; init; }
    [JsonPropertyName("custom_role_ids"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? CustomRoleIds { get; init; }
    [JsonPropertyName("designation_id"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? DesignationId { get; init; }
}

public sealed record ProjectRemoveMemberResponse
{
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
}

public sealed record ProjectUpdateMemberRoleResponse
{
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    /// <summary>
    /// Nullable, so an answer that omits project_role reads as null.
    /// </summary>
    [JsonPropertyName("project_role")] public string? ProjectRole { get; init; }
}

public sealed record ProjectAssignMemberDesignationRequest
{
    [JsonPropertyName("designation_id")] public required string DesignationId { get; init; }
}

public sealed record ProjectAssignMemberDesignationResponse
{
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    [JsonPropertyName("designation_id")] public string? DesignationId { get; init; }
}

public sealed record ProjectSetGeminiKeyRequest
{
    /// <summary>
    /// A record's generated ToString lists every public property, so formatting this object prints
    /// the key.
    /// </summary>
    [JsonPropertyName("api_key")] public required string ApiKey { get; init; }
}

/// <summary>The next task key per board (wire board name, e.g. "dev", to key).</summary>
public sealed record ProjectKeyPreviewResponse
{
    [JsonPropertyName("project_id")] public required string ProjectId { get; init; }
    [JsonPropertyName("key_prefix")] public string? KeyPrefix { get; init; }
    /// <summary>
    /// Keys is required: an empty map is a valid answer, while a missing keys property fails to
    /// deserialize.
    /// </summary>
    [JsonPropertyName("keys")] public required IReadOnlyDictionary<string, string> Keys { get; init; }
}

/// <summary>
/// Reuses UploadUrlResponse unchanged so that the logo presign route has its own type.
/// </summary>
public sealed record ProjectLogoUploadUrlResponse : UploadUrlResponse;

public sealed record ProjectDesignationUpdateResponse
{
    [JsonPropertyName("designation_id")] public required string DesignationId { get; init; }
}

public sealed record ProjectDesignationRemoveResponse
{
    [JsonPropertyName("designation_id")] public required string DesignationId { get; init; }
}

public sealed record ProjectLinkCreateRequest
{
    [JsonPropertyName("name")] public required string Name { get; init; }
    [JsonPropertyName("url")] public required string Url { get; init; }
}

public sealed record ProjectLinkRemoveResponse
{
    [JsonPropertyName("link_id")] public required string LinkId { get; init; }
}

public sealed record ProjectRankUpdateResponse
{
    [JsonPropertyName("rank_id")] public required string RankId { get; init; }
}

public sealed record ProjectRankRemoveResponse
{
    [JsonPropertyName("rank_id")] public required string RankId { get; init; }
}

public sealed record RoleCreateRequest
{
    [JsonPropertyName("name")] public required string Name { get; init; }
    /// <summary>
    /// Permissions is required and always written, even as an empty list; PermissionGrants is left
    /// out when null.
    /// </summary>
    [JsonPropertyName("permissions")] public required IReadOnlyList<CustomRolepermissions> Permissions { get; init; }
    [JsonPropertyName("permission_grants"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<CustomRolepermission_grants>? PermissionGrants { get; init; }
}

public sealed record RoleUpdateRequest
{
    /// <summary>
    /// Unlike the create body, every field here may be null, so setting only Name leaves the role's
    /// permissions out of the body.
    /// </summary>
    [JsonPropertyName("name"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Name { get; init; }
    [JsonPropertyName("permissions"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<CustomRolepermissions>? Permissions { get; init; }
    [JsonPropertyName("permission_grants"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<CustomRolepermission_grants>? PermissionGrants { get; init; }
}

public sealed record RoleRemoveResponse
{
    [JsonPropertyName("role_id")] public required string RoleId { get; init; }
}

public sealed record RoleAssignMembersRequest
{
    /// <summary>
    /// The whole list of member gmails to assign in one call; the record does not remove
    /// duplicates.
    /// </summary>
    [JsonPropertyName("gmails")] public required IReadOnlyList<string> Gmails { get; init; }
}

public sealed record RoleAssignMembersResponse
{
    [JsonPropertyName("role_id")] public required string RoleId { get; init; }
    /// <summary>
    /// Nullable, so an answer without gmails reads as null rather than failing.
    /// </summary>
    [JsonPropertyName("gmails")] public IReadOnlyList<string>? Gmails { get; init; }
}

public sealed record ProjectVersionCreateRequest
{
    /// <summary>
    /// All three fields are required strings; ReleaseDate is not parsed or checked here, so its
    /// format is whatever the caller passes.
    /// </summary>
    [JsonPropertyName("version_number")] public required string VersionNumber { get; init; }
    [JsonPropertyName("description")] public required string Description { get; init; }
    [JsonPropertyName("release_date")] public required string ReleaseDate { get; init; }
}

public sealed record ProjectVersionRemoveResponse
{
    [JsonPropertyName("version_id")] public required string VersionId { get; init; }
}

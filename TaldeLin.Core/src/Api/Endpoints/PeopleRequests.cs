/*
 * Request and response records for the employee, engineer-assignment, profile and invite routes,
 * read and written by System.Text.Json under the snake_case names their attributes give. Create
 * and invite bodies mark as required the fields a call cannot go without, while update bodies
 * leave every field optional. Each invite answer carries only the invite_id of the invite acted
 * on.
 */
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.Employee;

namespace TaldeLin.Core.Api.Endpoints;

// Bodies and answers of the employee, engineer, profile and invite routes. Optional fields left
// null are not sent, so they never overwrite what the server holds.

public sealed record EmployeeCreateRequest
{
    /// <summary>
    /// Required, so the compiler demands Gmail and Name whenever the record is built, and a create
    /// body always carries both.
    /// </summary>
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    [JsonPropertyName("name")] public required string Name { get; init; }
    [JsonPropertyName("designation"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Designation { get; init; }
    /// <summary>
    /// Nullable so that an unset role is left out of the body instead of being written as the
    /// enum's default member.
    /// </summary>
    [JsonPropertyName("role"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public EmployeeEmployeeRole? Role { get; init; }
    [JsonPropertyName("phone_number"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? PhoneNumber { get; init; }
}

/// <summary>
/// Every field is optional, so an update that sets only PhoneNumber sends a body holding just
/// phone_number.
/// </summary>
public sealed record EmployeeUpdateRequest
{
    [JsonPropertyName("name"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Name { get; init; }
    [JsonPropertyName("designation"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Designation { get; init; }
    [JsonPropertyName("role"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public EmployeeEmployeeRole? Role { get; init; }
    [JsonPropertyName("phone_number"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? PhoneNumber { get; init; }
}

/// <summary>One project membership of one employee.</summary>
public sealed record EmployeeProjectMembershipSummary
{
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    [JsonPropertyName("project_id")] public required string ProjectId { get; init; }
    /// <summary>
    /// Project name and role are nullable, so a row whose JSON lacks them still reads; gmail and
    /// project_id must be present.
    /// </summary>
    [JsonPropertyName("project_name")] public string? ProjectName { get; init; }
    [JsonPropertyName("project_role")] public string? ProjectRole { get; init; }
}

/// <summary>One engineer on one project.</summary>
public sealed record EngineerAssignmentRow
{
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    [JsonPropertyName("name")] public string? Name { get; init; }
    [JsonPropertyName("project_id")] public required string ProjectId { get; init; }
    [JsonPropertyName("project_name")] public string? ProjectName { get; init; }
    [JsonPropertyName("project_role")] public string? ProjectRole { get; init; }
    [JsonPropertyName("designation_name")] public string? DesignationName { get; init; }
}

public sealed record ProfileUpdateMeRequest
{
    /// <summary>
    /// The same omit-when-null rule as EmployeeUpdateRequest applies; a string set to "" is not
    /// null, so it is still sent.
    /// </summary>
    [JsonPropertyName("name"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Name { get; init; }
    [JsonPropertyName("phone_number"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? PhoneNumber { get; init; }
    [JsonPropertyName("avatar_url"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? AvatarUrl { get; init; }
}

/// <summary>
/// Adds no members to UploadUrlResponse; it gives the avatar presign route a type of its own.
/// </summary>
public sealed record ProfileAvatarUploadUrlResponse : UploadUrlResponse;

public sealed record InviteMemberInviteRequest
{
    [JsonPropertyName("invited_email")] public required string InvitedEmail { get; init; }
    [JsonPropertyName("project_id")] public required string ProjectId { get; init; }
    [JsonPropertyName("role")] public required string Role { get; init; }
    /// <summary>
    /// Optional extra role ids; an empty list is not null, so it is still written as [].
    /// </summary>
    [JsonPropertyName("custom_role_ids"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public IReadOnlyList<string>? CustomRoleIds { get; init; }
}

/// <summary>
/// The four invite answers share one shape, the invite_id, but stay separate types, one per route.
/// </summary>
public sealed record InviteMemberInviteResponse
{
    [JsonPropertyName("invite_id")] public required string InviteId { get; init; }
}

public sealed record InviteRevokeResponse
{
    [JsonPropertyName("invite_id")] public required string InviteId { get; init; }
}

public sealed record InviteResendResponse
{
    [JsonPropertyName("invite_id")] public required string InviteId { get; init; }
}

public sealed record InviteRemoveResponse
{
    [JsonPropertyName("invite_id")] public required string InviteId { get; init; }
}

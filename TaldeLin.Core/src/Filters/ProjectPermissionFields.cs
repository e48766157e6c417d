using System.Text.Json.Serialization;
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.TaskBoard;

namespace TaldeLin.Core.Filters;

/// <summary>
/// The caller's derived permission fields on a project (<c>my_grants</c>, <c>my_board_*</c>,
/// <c>my_permissions</c>); each is null when the server did not send it.
/// </summary>
public sealed record ProjectPermissionFields
{
    [JsonPropertyName("my_grants")]
    public IReadOnlyList<RolePermissionGrant>? MyGrants { get; init; }
    [JsonPropertyName("my_board_view")]
    public IReadOnlyList<TaskBoard>? MyBoardView { get; init; }
    [JsonPropertyName("my_board_edit")]
    public IReadOnlyList<TaskBoard>? MyBoardEdit { get; init; }
    [JsonPropertyName("my_board_create")]
    public IReadOnlyList<TaskBoard>? MyBoardCreate { get; init; }
    [JsonPropertyName("my_permissions")]
    public IReadOnlyList<TaldeLin.Contracts.Generated.Permission.Permission>? MyPermissions { get; init; }
}

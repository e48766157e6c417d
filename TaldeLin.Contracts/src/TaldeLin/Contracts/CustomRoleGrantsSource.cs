/*
 * Defines JSON-mapped permission grants per module, with optional per-board view, edit and create
 * lists, board scopes that cover all boards or name specific ones, and a record pairing grants
 * with one scope per board action.
 */
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.Permission;
using TaldeLin.Contracts.Generated.PermissionModule;
using TaldeLin.Contracts.Generated.TaskBoard;

namespace TaldeLin.Contracts;

public sealed record RolePermissionGrant
{
    [JsonPropertyName("module")]
    public required PermissionModule Module { get; init; }

    [JsonPropertyName("actions")]
    public required IReadOnlyList<string> Actions { get; init; }

    /// <summary>
    /// A null list is left out of the written JSON rather than written as null; edit and create
    /// behave the same way.
    /// </summary>
    [JsonPropertyName("board_view"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public IReadOnlyList<TaskBoard>? BoardView { get; init; }

    [JsonPropertyName("board_edit"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public IReadOnlyList<TaskBoard>? BoardEdit { get; init; }

    [JsonPropertyName("board_create"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public IReadOnlyList<TaskBoard>? BoardCreate { get; init; }
}

public sealed record CustomRoleGrantsSource
{
    /// <summary>
    /// Neither list is required, so an instance built without setting them holds null despite the
    /// non-nullable types.
    /// </summary>
    public IReadOnlyList<RolePermissionGrant> PermissionGrants { get; init; } = null!;
    public IReadOnlyList<Permission> Permissions { get; init; } = null!;
}

/// <summary>
/// All and Empty both carry an empty Boards list and differ only in IsAll; default(BoardScope)
/// leaves Boards null, unlike Empty.
/// </summary>
public readonly record struct BoardScope
{
    public required bool IsAll { get; init; }
    public required IReadOnlyList<TaskBoard> Boards { get; init; }

    public static readonly BoardScope Empty = new() { IsAll = false, Boards = Array.Empty<TaskBoard>() };
    public static BoardScope All { get; } = new() { IsAll = true, Boards = Array.Empty<TaskBoard>() };
    /// <summary>
    /// Stores the caller's list reference with IsAll false, so an empty list yields the same flags
    /// as Empty.
    /// </summary>
    public static BoardScope Of(IReadOnlyList<TaskBoard> boards) => new() { IsAll = false, Boards = boards };
}

public sealed record EffectiveGrants
{
    public required IReadOnlyList<RolePermissionGrant> Grants { get; init; }
    public required BoardScope BoardView { get; init; }
    public required BoardScope BoardEdit { get; init; }
    public required BoardScope BoardCreate { get; init; }
}

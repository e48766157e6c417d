/*
 * Answers two visibility questions. Board visibility uses the project's grant model when MyGrants
 * is set, otherwise an explicit list of viewable boards, and otherwise any of three permissions. A
 * DEPRECATE task is visible only to the caller whose Gmail matches the one that obsoleted it.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.Task;
using TaldeLin.Contracts.Generated.TaskAction;
using TaldeLin.Contracts.Generated.TaskBoard;
using TaldeLin.Contracts.Generated.TaskType;

namespace TaldeLin.Core.Filters;

public static class TaskPermissions
{
    /// <summary>
    /// Null board lists are passed to BoardScope.Of as empty arrays.
    /// </summary>
    private static EffectiveGrants ToEffectiveGrants(ProjectPermissionFields project)
    {
        return new EffectiveGrants
        {
            Grants = project.MyGrants,
            BoardView = BoardScope.Of(project.MyBoardView ?? Array.Empty<TaskBoard>()),
            BoardEdit = BoardScope.Of(project.MyBoardEdit ?? Array.Empty<TaskBoard>()),
            BoardCreate = BoardScope.Of(project.MyBoardCreate ?? Array.Empty<TaskBoard>())
        };
    }

    public static bool CanViewBoardForProject(ProjectPermissionFields? project, TaskBoard board)
    {
        if (project is null)
            return false;

        var permissions = project.MyPermissions ?? Array.Empty<TaldeLin.Contracts.Generated.Permission.Permission>();
        // Grants take precedence; when they are present, neither the board list nor the
        // permissions below are consulted.
        if (project.MyGrants is not null)
        {
            return Permissions.CanPerformTaskAction(
                ToEffectiveGrants(project),
                board,
                TaskAction.View);
        }

        var boards = project.MyBoardView;
        // A nonempty view list limits access to exactly those boards; a null or empty list falls
        // through to the permission check.
        if (boards is { Count: > 0 })
            return boards.Contains(board);

        return permissions.Contains(TaldeLin.Contracts.Generated.Permission.Permission.MANAGE_BOARDS) ||
               permissions.Contains(TaldeLin.Contracts.Generated.Permission.Permission.VIEW_ALL_TASKS) ||
               permissions.Contains(TaldeLin.Contracts.Generated.Permission.Permission.VIEW_OWN_TASKS);
    }

    public static bool CanViewDeprecatedTask(
        TaskType type,
        string? obsoletedByGmail,
        string? callerGmail)
    {
        if (!IsDeprecateType(type))
            return true;

        // A null or empty caller never sees a deprecation task, and the match is ordinal, so Gmail
        // values that differ in case do not match.
        if (string.IsNullOrEmpty(callerGmail))
            return false;

        return string.Equals(obsoletedByGmail, callerGmail, StringComparison.Ordinal);
    }

    public static bool IsDeprecateType(TaskType type) => type == TaskType.DEPRECATE;
}

/*
 * Unit tests for the static Permissions helpers: resolving effective grants from a project role,
 * custom roles and string overrides, checking module actions and board-scoped task actions, and
 * converting between legacy Permission values and grants in both directions.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.Permission;
using TaldeLin.Contracts.Generated.PermissionModule;
using TaldeLin.Contracts.Generated.ProjectRole;
using TaldeLin.Contracts.Generated.TaskAction;
using TaldeLin.Contracts.Generated.TaskBoard;

namespace TaldeLin.Tests.Contracts;

public class PermissionsTests
{
    /// <summary>
    /// Empty array passed wherever no custom roles apply.
    /// </summary>
    private static readonly CustomRoleGrantsSource[] NoRoles = [];

    [Fact]
    public void ResolveEffectiveGrants_merges_custom_roles_and_applies_deny_overrides()
    {
        var reviewer = new CustomRoleGrantsSource
        {
            PermissionGrants = [new RolePermissionGrant { Module = PermissionModule.Vault, Actions = ["view", "reveal"] }],
        };
        // Override keys come in two styles, legacy names such as TASK_EDIT and dotted keys such as
        // board.view.dev or tasks.create, each mapped to DENY or ALLOW.
        var overrides = new Dictionary<string, string>
        {
            ["TASK_EDIT"] = "DENY",
            ["board.view.dev"] = "DENY",
            ["tasks.create"] = "ALLOW",
        };

        // A viewer gains vault reveal through the custom role, with no overrides.
        var grants = Permissions.ResolveEffectiveGrants(ProjectRole.VIEWER, [reviewer], null);
        Assert.True(Permissions.HasModuleAction(grants, PermissionModule.Vault, "reveal"));

        // For a contributor, the TASK_EDIT deny blocks edit_content on the client board while
        // create and change_status stay allowed, and board.view.dev hides only the dev board,
        // leaving ba visible.
        var contributor = Permissions.ResolveEffectiveGrants(ProjectRole.CONTRIBUTOR, NoRoles, overrides);
        Assert.False(Permissions.CanPerformTaskAction(contributor, TaskBoard.Client, TaskAction.Edit_content));
        Assert.True(Permissions.CanPerformTaskAction(contributor, TaskBoard.Client, TaskAction.Create));
        Assert.True(Permissions.CanPerformTaskAction(contributor, TaskBoard.Client, TaskAction.Change_status));
        Assert.False(Permissions.CanViewTaskBoard(contributor, TaskBoard.Dev));
        Assert.True(Permissions.CanViewTaskBoard(contributor, TaskBoard.Ba));
        // A lower-case key denies the same action as the upper-case one.
        var lowerCase = Permissions.ResolveEffectiveGrants(ProjectRole.CONTRIBUTOR, NoRoles, new Dictionary<string, string> { ["task_edit"] = "DENY" });
        Assert.False(Permissions.CanPerformTaskAction(lowerCase, TaskBoard.Client, TaskAction.Edit_content));

        // A lead ignores overrides and custom roles.
        var lead = Permissions.ResolveEffectiveGrants(ProjectRole.LEAD, [reviewer],
            new Dictionary<string, string> { ["tasks.delete"] = "DENY", ["board.view.dev"] = "DENY" });
        // Despite the deny overrides, the lead can still delete on dev and view the dev board.
        Assert.True(Permissions.CanPerformTaskAction(lead, TaskBoard.Dev, TaskAction.Delete));
        Assert.True(Permissions.CanViewTaskBoard(lead, TaskBoard.Dev));
    }

    [Fact]
    public void Denying_every_action_of_a_module_drops_it()
    {
        // After denying tasks.view for a viewer, the Tasks module is absent from Grants, so no
        // board can be viewed.
        var overrides = new Dictionary<string, string> { ["tasks.view"] = "DENY" };
        var viewer = Permissions.ResolveEffectiveGrants(ProjectRole.VIEWER, NoRoles, overrides);

        Assert.DoesNotContain(viewer.Grants, g => g.Module == PermissionModule.Tasks);
        Assert.False(Permissions.CanViewTaskBoard(viewer, TaskBoard.Dev));
    }

    [Fact]
    public void Task_actions_check_the_board_scope_of_their_kind()
    {
        var role = new CustomRoleGrantsSource
        {
            PermissionGrants =
            [
                new RolePermissionGrant
                {
                    // Each board list scopes a kind of action: view on Design, create on
                    // Marketing, and edit on Ba.
                    Module = PermissionModule.Tasks,
                    Actions = ["view", "create", "delete"],
                    BoardView = [TaskBoard.Design],
                    BoardCreate = [TaskBoard.Marketing],
                    BoardEdit = [TaskBoard.Ba],
                },
            ],
        };
        var grants = Permissions.ResolveEffectiveGrants(ProjectRole.VIEWER, [role]);

        Assert.True(Permissions.CanPerformTaskAction(grants, TaskBoard.Design, TaskAction.View));
        Assert.True(Permissions.CanPerformTaskAction(grants, TaskBoard.Marketing, TaskAction.Create));
        Assert.False(Permissions.CanPerformTaskAction(grants, TaskBoard.Design, TaskAction.Create));
        // Delete passes on Ba, which is only in BoardEdit, while comment fails there because it is
        // not among the role's actions.
        Assert.True(Permissions.CanPerformTaskAction(grants, TaskBoard.Ba, TaskAction.Delete));
        Assert.False(Permissions.CanPerformTaskAction(grants, TaskBoard.Ba, TaskAction.Comment));
    }

    [Fact]
    public void Legacy_permissions_convert_to_grants_and_back()
    {
        var grants = Permissions.LegacyPermissionsToGrants([Permission.TASK_CREATE, Permission.TASK_EDIT, Permission.DOC_EDIT]);

        var tasks = Assert.Single(grants, g => g.Module == PermissionModule.Tasks);
        Assert.Contains("create", tasks.Actions);
        Assert.Contains("edit_content", tasks.Actions);
        // A tasks grant converted from legacy permissions views all boards.
        Assert.Equal(Permissions.AllBoards, tasks.BoardView);

        // Converting back yields the same three permissions in the same order.
        Assert.Equal(
            [Permission.TASK_CREATE, Permission.TASK_EDIT, Permission.DOC_EDIT],
            Permissions.GrantsToLegacyPermissions(grants));

        // A custom role with only legacy permissions goes through the same conversion.
        var legacyRole = new CustomRoleGrantsSource { Permissions = [Permission.VAULT_REVEAL] };
        var effective = Permissions.ResolveEffectivePermissionsFromGrants(ProjectRole.VIEWER, [legacyRole]);
        Assert.Contains(Permission.VAULT_REVEAL, effective);
        // A contributor with no custom roles resolves to exactly these five legacy permissions.
        Assert.Equal(
            new HashSet<Permission> { Permission.TASK_CREATE, Permission.TASK_EDIT, Permission.TASK_MOVE, Permission.DOC_CREATE, Permission.DOC_EDIT },
            Permissions.ResolveEffectivePermissionsFromGrants(ProjectRole.CONTRIBUTOR, NoRoles));
    }
}

/*
 * Works out what a project member may do, starting from a built-in role, optional custom roles and
 * string-keyed overrides, and then answers per-module and per-board questions against that result.
 * ResolveEffectiveGrants joins the base role's grants with each custom role's grants and merges
 * them into one grant per module. For any role but LEAD, it then removes actions and boards that
 * an override marks "DENY". The merged Tasks grant supplies the board scopes that the CanView,
 * CanEdit, CanCreate and CanPerformTaskAction checks read. Two converters map between the flat
 * Permission enum and module grants, one in each direction.
 */
#nullable enable
using System.Reflection;
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.Permission;
using TaldeLin.Contracts.Generated.PermissionModule;
using TaldeLin.Contracts.Generated.ProjectRole;
using TaldeLin.Contracts.Generated.TaskAction;
using TaldeLin.Contracts.Generated.TaskBoard;

namespace TaldeLin.Contracts;

public static class Permissions
{
    /// <summary>
    /// Static field initializers run in textual order, so this list must stay declared above
    /// LegacyToGrants and BuiltinRoleGrants, which reference it. If it moved below them, those
    /// tables would capture null board lists.
    /// </summary>
    public static readonly IReadOnlyList<TaskBoard> AllBoards = new[]
    {
        TaskBoard.Dev, TaskBoard.Client, TaskBoard.Marketing, TaskBoard.Design, TaskBoard.Ba,
    };

    /// <summary>
    /// Maps a task field name to the TaskAction needed to change it. Lookups use the default
    /// case-sensitive string comparer, and a field with no entry makes TryGetValue return false.
    /// Most scheduling and metadata fields share Change_fields, while title and description share
    /// Edit_content.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, TaskAction> TaskFieldAction = new Dictionary<string, TaskAction>
    {
        ["title"] = TaskAction.Edit_content,
        ["description"] = TaskAction.Edit_content,
        ["assignee_gmail"] = TaskAction.Change_assignee,
        ["status"] = TaskAction.Change_status,
        ["version"] = TaskAction.Change_version,
        ["priority"] = TaskAction.Change_fields,
        ["type"] = TaskAction.Change_fields,
        ["labels"] = TaskAction.Change_fields,
        ["support_case"] = TaskAction.Change_fields,
        ["eta"] = TaskAction.Change_fields,
        ["spent_time"] = TaskAction.Change_fields,
        ["estimation"] = TaskAction.Change_fields,
        ["estimation_note"] = TaskAction.Change_fields,
        ["board"] = TaskAction.Change_fields,
        ["attachments"] = TaskAction.Attachments,
        ["story_points"] = TaskAction.Change_fields,
        ["sprint_id"] = TaskAction.Change_fields,
        ["parent_task_id"] = TaskAction.Change_fields,
    };

    /// <summary>
    /// Sets which (module, action) pairs a DENY override removes when it is keyed by a Permission
    /// name rather than a dotted key. For example, "TASK_EDIT":"DENY" strips seven task actions but
    /// leaves "view", "create", "change_status" and "delete" in place.
    /// </summary>
    private static readonly IReadOnlyDictionary<Permission, IReadOnlyList<(PermissionModule Module, string Action)>> LegacyDenyStrips =
        new Dictionary<Permission, IReadOnlyList<(PermissionModule, string)>>
        {
            [Permission.TASK_DELETE] = new[] { (PermissionModule.Tasks, "delete") },
            [Permission.TASK_CREATE] = new[] { (PermissionModule.Tasks, "create") },
            [Permission.TASK_MOVE] = new[] { (PermissionModule.Tasks, "change_status") },
            [Permission.TASK_EDIT] = new[]
            {
                (PermissionModule.Tasks, "edit_content"),
                (PermissionModule.Tasks, "change_assignee"),
                (PermissionModule.Tasks, "change_version"),
                (PermissionModule.Tasks, "change_fields"),
                (PermissionModule.Tasks, "attachments"),
                (PermissionModule.Tasks, "links"),
                (PermissionModule.Tasks, "comment"),
            },
            [Permission.MEMBER_ADD] = new[]
            {
                (PermissionModule.Members, "invite"),
                (PermissionModule.Members, "change_role"),
                (PermissionModule.Members, "manage_permissions"),
            },
            [Permission.MEMBER_REMOVE] = new[] { (PermissionModule.Members, "remove") },
            [Permission.PROJECT_EDIT] = new[] { (PermissionModule.Project, "edit") },
            [Permission.PROJECT_DELETE] = new[] { (PermissionModule.Project, "delete") },
            [Permission.DOC_CREATE] = new[] { (PermissionModule.Docs, "create") },
            [Permission.DOC_EDIT] = new[] { (PermissionModule.Docs, "edit"), (PermissionModule.Docs, "comment") },
            [Permission.DOC_DELETE] = new[] { (PermissionModule.Docs, "delete") },
            [Permission.FILE_SHARE] = new[] { (PermissionModule.Files, "share") },
            [Permission.VAULT_REVEAL] = new[] { (PermissionModule.Vault, "reveal") },
        };

    /// <summary>
    /// Treats an action as denied if either of two overrides exists. One is an exact dotted key
    /// from GrantDenyKey with the value "DENY". The other is any undotted key that parses, ignoring
    /// case, to a Permission whose LegacyDenyStrips entry lists this module and action. The value
    /// comparison is ordinal and case-sensitive, so "deny" has no effect. Every call scans the
    /// whole override dictionary.
    /// </summary>
    private static bool IsGrantActionDenied(
        PermissionModule module,
        string action,
        IReadOnlyDictionary<string, string> permissionOverrides)
    {
        if (permissionOverrides.TryGetValue(GrantDenyKey(module, action), out var exact) && exact == "DENY")
            return true;

        foreach (var (key, val) in permissionOverrides)
        {
            // Dotted keys are grant or board keys and were already covered by the exact lookup
            // above, so only undotted DENY entries can be legacy names.
            if (val != "DENY" || key.Contains('.', StringComparison.Ordinal))
                continue;
            if (!Enum.TryParse<Permission>(key, ignoreCase: true, out var legacy))
                continue;
            if (LegacyDenyStrips.TryGetValue(legacy, out var strips)
                && strips.Any(m => m.Module == module && m.Action == action))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Builds the override key for one module action: the module's wire name, a dot, then the
    /// action string as given.
    /// </summary>
    public static string GrantDenyKey(PermissionModule module, string action) =>
        WireValue(module) + "." + action;

    /// <summary>
    /// Builds a board override key such as "board.view." followed by the board's wire name.
    /// ResolveEffectiveGrants passes "view", "edit" or "create" as the kind.
    /// </summary>
    public static string BoardDenyKey(string kind, TaskBoard board) =>
        "board." + kind + "." + WireValue(board);

    /// <summary>
    /// Combines grants into one per module, keeping the order in which each module first appears.
    /// Actions become an ordered union. A later grant extends a board list only when its own list
    /// is non-empty, so a null or empty list never clears earlier boards. Example: {Tasks, [view,
    /// create], BoardCreate [Dev]} followed by {Tasks, [view, delete], BoardView [Dev, Client]}
    /// gives {Tasks, [view, create, delete], BoardView [Dev, Client], BoardCreate [Dev]}.
    /// </summary>
    private static List<RolePermissionGrant> MergeGrantLists(IEnumerable<RolePermissionGrant> grants)
    {
        var order = new List<PermissionModule>();
        var byModule = new Dictionary<PermissionModule, RolePermissionGrant>();
        foreach (var g in grants)
        {
            if (!byModule.TryGetValue(g.Module, out var prev))
            {
                // The first grant for a module is rebuilt from only its module and its four lists,
                // each copied through Dedupe. Because of this, merged results never share list
                // instances with the static tables or the caller's grants.
                byModule[g.Module] = new RolePermissionGrant
                {
                    Module = g.Module,
                    Actions = Dedupe(g.Actions),
                    BoardView = g.BoardView is not null ? Dedupe(g.BoardView) : null,
                    BoardEdit = g.BoardEdit is not null ? Dedupe(g.BoardEdit) : null,
                    BoardCreate = g.BoardCreate is not null ? Dedupe(g.BoardCreate) : null,
                };
                order.Add(g.Module);
                continue;
            }

            // The `with` expression keeps every other property from the first grant for this
            // module. Only the action and board lists absorb the later grant.
            byModule[g.Module] = prev with
            {
                Actions = Dedupe(prev.Actions.Concat(g.Actions)),
                BoardView = g.BoardView is { Count: > 0 } bv
                    ? Dedupe((prev.BoardView ?? Array.Empty<TaskBoard>()).Concat(bv))
                    : prev.BoardView,
                BoardEdit = g.BoardEdit is { Count: > 0 } be
                    ? Dedupe((prev.BoardEdit ?? Array.Empty<TaskBoard>()).Concat(be))
                    : prev.BoardEdit,
                BoardCreate = g.BoardCreate is { Count: > 0 } bc
                    ? Dedupe((prev.BoardCreate ?? Array.Empty<TaskBoard>()).Concat(bc))
                    : prev.BoardCreate,
            };
        }

        return order.Select(m => byModule[m]).ToList();
    }

    /// <summary>
    /// Removes repeated strings using ordinal comparison and keeps the first occurrence of each.
    /// Example: [view, edit, view] becomes [view, edit].
    /// </summary>
    private static List<string> Dedupe(IEnumerable<string> values)
    {
        var seen = new HashSet<string>(StringComparer.Ordinal);
        var result = new List<string>();
        foreach (var v in values)
        {
            if (seen.Add(v))
                result.Add(v);
        }

        return result;
    }

    /// <summary>
    /// Removes repeated boards in the same way and keeps the order in which each board first
    /// appears.
    /// </summary>
    private static List<TaskBoard> Dedupe(IEnumerable<TaskBoard> values)
    {
        var seen = new HashSet<TaskBoard>();
        var result = new List<TaskBoard>();
        foreach (var v in values)
        {
            if (seen.Add(v))
                result.Add(v);
        }

        return result;
    }

    /// <summary>
    /// Expands each legacy permission through LegacyToGrants, skipping any permission that has no
    /// entry, and then merges the results. Example: TASK_EDIT plus TASK_MOVE yields one Tasks grant
    /// whose actions begin with "view" once and end with "change_status".
    /// </summary>
    public static IReadOnlyList<RolePermissionGrant> LegacyPermissionsToGrants(IReadOnlyList<Permission> permissions)
    {
        var list = new List<RolePermissionGrant>();
        foreach (var p in permissions)
        {
            if (LegacyToGrants.TryGetValue(p, out var grants))
                list.AddRange(grants);
        }

        return MergeGrantLists(list);
    }

    /// <summary>
    /// A non-null PermissionGrants list wins even when it is empty, so an empty list returns no
    /// grants instead of falling back to the legacy Permissions. The legacy list is used only when
    /// PermissionGrants is null and the legacy list has at least one item.
    /// </summary>
    public static IReadOnlyList<RolePermissionGrant> GrantsFromCustomRole(CustomRoleGrantsSource role)
    {
        if (role.PermissionGrants is not null)
            return role.PermissionGrants;
        if (role.Permissions is { Count: > 0 })
            return LegacyPermissionsToGrants(role.Permissions);
        return Array.Empty<RolePermissionGrant>();
    }

    /// <summary>
    /// A null or empty board list becomes BoardScope.Empty, so a missing Tasks grant grants no
    /// boards.
    /// </summary>
    private static BoardScope BoardsOrEmpty(IReadOnlyList<TaskBoard>? boards) =>
        boards is { Count: > 0 } b ? BoardScope.Of(Dedupe(b)) : BoardScope.Empty;

    /// <summary>
    /// Merges the base role's grants with each custom role's grants, applies overrides, and lifts
    /// the Tasks board lists into BoardScope fields. The dictionary indexer throws
    /// KeyNotFoundException for any baseRole other than the three keys in BuiltinRoleGrants.
    /// </summary>
    public static EffectiveGrants ResolveEffectiveGrants(
        ProjectRole baseRole,
        IReadOnlyList<CustomRoleGrantsSource> customRoles,
        IReadOnlyDictionary<string, string>? permissionOverrides = null)
    {
        // LEAD ignores both custom roles and overrides, so its result is always exactly its
        // built-in grants.
        var applyOverrides = baseRole != ProjectRole.LEAD;
        var roles = baseRole == ProjectRole.LEAD ? Array.Empty<CustomRoleGrantsSource>() : customRoles;
        var effectiveOverrides = applyOverrides ? permissionOverrides : null;
        var merged = MergeGrantLists(
            BuiltinRoleGrants[baseRole].Concat(roles.SelectMany(GrantsFromCustomRole)));

        // The null-forgiving operator holds because this local function is only called inside the
        // block guarded by the null check below.
        bool IsBoardDenied(string kind, TaskBoard board) =>
            effectiveOverrides!.TryGetValue(BoardDenyKey(kind, board), out var v) && v == "DENY";

        // A filtered board list that ends up empty becomes null. A grant whose actions are all
        // denied is dropped, even if it still has boards. Example: denying the Tasks "view" key
        // for a VIEWER removes the Tasks grant, so all three board scopes below become empty.
        if (effectiveOverrides is not null)
        {
            merged = merged
                .Select(g => g with
                {
                    Actions = g.Actions.Where(a => !IsGrantActionDenied(g.Module, a, effectiveOverrides)).ToList(),
                    BoardView = g.BoardView?
                        .Where(b => !IsBoardDenied("view", b))
                        .ToList() is { Count: > 0 } bv ? bv : null,
                    BoardEdit = g.BoardEdit?
                        .Where(b => !IsBoardDenied("edit", b))
                        .ToList() is { Count: > 0 } be ? be : null,
                    BoardCreate = g.BoardCreate?
                        .Where(b => !IsBoardDenied("create", b))
                        .ToList() is { Count: > 0 } bc ? bc : null,
                })
                .Where(g => g.Actions.Count > 0)
                .ToList();
        }

        // Only the Tasks grant feeds the board scopes. Board lists on other modules stay inside
        // Grants but are never read by the board checks.
        var tasks = merged.FirstOrDefault(g => g.Module == PermissionModule.Tasks);
        return new EffectiveGrants
        {
            Grants = merged,
            BoardView = BoardsOrEmpty(tasks?.BoardView),
            BoardEdit = BoardsOrEmpty(tasks?.BoardEdit),
            BoardCreate = BoardsOrEmpty(tasks?.BoardCreate),
        };
    }

    /// <summary>
    /// Looks only at the first grant for the module, which is the single merged grant when the
    /// input comes from ResolveEffectiveGrants. The action match is exact and case-sensitive, and a
    /// missing module gives false.
    /// </summary>
    public static bool HasModuleAction(EffectiveGrants effective, PermissionModule module, string action)
    {
        var grant = effective.Grants.FirstOrDefault(x => x.Module == module);
        return grant?.Actions.Contains(action) == true;
    }

    /// <summary>
    /// Needs the Tasks "view" action and then either an all-boards scope or the board listed in
    /// BoardView.
    /// </summary>
    public static bool CanViewTaskBoard(EffectiveGrants effective, TaskBoard board)
    {
        if (!HasModuleAction(effective, PermissionModule.Tasks, "view"))
            return false;
        if (effective.BoardView.IsAll)
            return true;
        return effective.BoardView.Boards.Count > 0 && effective.BoardView.Boards.Contains(board);
    }

    /// <summary>
    /// Checks only the edit board scope and not any module action. CanPerformTaskAction adds the
    /// action check before it calls this method.
    /// </summary>
    public static bool CanEditTaskBoard(EffectiveGrants effective, TaskBoard board)
    {
        if (effective.BoardEdit.IsAll)
            return true;
        return effective.BoardEdit.Boards.Count > 0 && effective.BoardEdit.Boards.Contains(board);
    }

    /// <summary>
    /// Needs the Tasks "create" action and then the board in the create scope. A TASK_CREATE-only
    /// grant passes this check even though it has no view access.
    /// </summary>
    public static bool CanCreateOnTaskBoard(EffectiveGrants effective, TaskBoard board)
    {
        if (!HasModuleAction(effective, PermissionModule.Tasks, "create"))
            return false;
        if (effective.BoardCreate.IsAll)
            return true;
        return effective.BoardCreate.Boards.Count > 0 && effective.BoardCreate.Boards.Contains(board);
    }

    /// <summary>
    /// First requires the action's wire string to be among the Tasks actions. It then picks a board
    /// scope: View uses the view scope, Create uses the create scope, and every other action uses
    /// the edit scope. Example: Change_status needs its wire string granted and the board in
    /// BoardEdit.
    /// </summary>
    public static bool CanPerformTaskAction(EffectiveGrants effective, TaskBoard board, TaskAction action)
    {
        var wire = WireValue(action);
        if (!HasModuleAction(effective, PermissionModule.Tasks, wire))
            return false;
        return action switch
        {
            TaskAction.View => CanViewTaskBoard(effective, board),
            TaskAction.Create => CanCreateOnTaskBoard(effective, board),
            _ => CanEditTaskBoard(effective, board),
        };
    }

    /// <summary>
    /// Maps grants back to legacy permissions, which loses information. Versions actions, Files
    /// actions other than share, and a task "comment" on its own have no legacy equivalent.
    /// Example: CONTRIBUTOR's built-in grants produce TASK_CREATE, TASK_EDIT, TASK_MOVE, DOC_CREATE
    /// and DOC_EDIT, in that order.
    /// </summary>
    public static IReadOnlyList<Permission> GrantsToLegacyPermissions(IReadOnlyList<RolePermissionGrant> grants)
    {
        var seen = new HashSet<Permission>();
        var result = new List<Permission>();

        // Keeps results in the order the checks below add them and suppresses repeats, since more
        // than one module can produce MEMBER_ADD.
        void add(Permission p)
        {
            if (seen.Add(p))
                result.Add(p);
        }

        // Only the first grant per module is inspected, so callers should pass merged lists.
        var tasks = grants.FirstOrDefault(g => g.Module == PermissionModule.Tasks);
        if (tasks is not null)
        {
            if (tasks.Actions.Contains("create"))
                add(Permission.TASK_CREATE);
            if (tasks.Actions.Any(a => a is "edit_content" or "change_assignee" or "change_version" or "change_fields"
                || a is "attachments" or "links"))
                add(Permission.TASK_EDIT);
            if (tasks.Actions.Contains("change_status"))
                add(Permission.TASK_MOVE);
            if (tasks.Actions.Contains("delete"))
                add(Permission.TASK_DELETE);
        }

        var members = grants.FirstOrDefault(g => g.Module == PermissionModule.Members);
        if (members is not null)
        {
            if (members.Actions.Contains("invite") || members.Actions.Contains("manage_permissions")
                || members.Actions.Contains("change_role"))
                add(Permission.MEMBER_ADD);
        }

        if (members is not null && members.Actions.Contains("remove"))
            add(Permission.MEMBER_REMOVE);

        // Roles create, edit or assign also maps to MEMBER_ADD. The add helper ignores it if
        // Members already added it.
        var roles = grants.FirstOrDefault(g => g.Module == PermissionModule.Roles);
        if (roles is not null && roles.Actions.Any(a => a is "create" or "edit" or "assign"))
            add(Permission.MEMBER_ADD);

        var project = grants.FirstOrDefault(g => g.Module == PermissionModule.Project);
        if (project is not null && project.Actions.Contains("edit"))
            add(Permission.PROJECT_EDIT);
        if (project is not null && project.Actions.Contains("delete"))
            add(Permission.PROJECT_DELETE);

        var docs = grants.FirstOrDefault(g => g.Module == PermissionModule.Docs);
        if (docs is not null && docs.Actions.Contains("create"))
            add(Permission.DOC_CREATE);
        if (docs is not null && docs.Actions.Contains("edit"))
            add(Permission.DOC_EDIT);
        if (docs is not null && docs.Actions.Contains("delete"))
            add(Permission.DOC_DELETE);

        var files = grants.FirstOrDefault(g => g.Module == PermissionModule.Files);
        if (files is not null && files.Actions.Contains("share"))
            add(Permission.FILE_SHARE);

        var vault = grants.FirstOrDefault(g => g.Module == PermissionModule.Vault);
        if (vault is not null && vault.Actions.Contains("reveal"))
            add(Permission.VAULT_REVEAL);

        return result;
    }

    /// <summary>
    /// Produces the same grants as ResolveEffectiveGrants, with all its role and override rules,
    /// and returns them as an unordered legacy set.
    /// </summary>
    public static IReadOnlySet<Permission> ResolveEffectivePermissionsFromGrants(
        ProjectRole baseRole,
        IReadOnlyList<CustomRoleGrantsSource> customRoles,
        IReadOnlyDictionary<string, string>? permissionOverrides = null)
    {
        var eff = ResolveEffectiveGrants(baseRole, customRoles, permissionOverrides);
        return new HashSet<Permission>(GrantsToLegacyPermissions(eff.Grants));
    }

    /// <summary>
    /// Expands each legacy permission into one module grant. Most entries include "view", so
    /// holding an action also lets the member see that module. Move and delete also grant BoardEdit
    /// on every board, because CanPerformTaskAction routes them through the edit scope.
    /// </summary>
    private static readonly IReadOnlyDictionary<Permission, IReadOnlyList<RolePermissionGrant>> LegacyToGrants = new Dictionary<Permission, IReadOnlyList<RolePermissionGrant>>
    {
        [Permission.TASK_CREATE] =
        [
            new RolePermissionGrant
            {
                // TASK_CREATE grants no "view" and no BoardView, so on its own it allows creating
                // tasks but CanViewTaskBoard returns false.
                Module = PermissionModule.Tasks,
                Actions = ["create"],
                BoardCreate = AllBoards,
            },
        ],
        [Permission.TASK_EDIT] =
        [
            new RolePermissionGrant
            {
                Module = PermissionModule.Tasks,
                Actions = ["view", "edit_content", "change_assignee", "change_version", "change_fields", "comment", "attachments", "links"],
                BoardView = AllBoards,
                BoardEdit = AllBoards,
            },
        ],
        [Permission.TASK_MOVE] =
        [
            new RolePermissionGrant
            {
                Module = PermissionModule.Tasks,
                Actions = ["view", "change_status"],
                BoardView = AllBoards,
                BoardEdit = AllBoards,
            },
        ],
        [Permission.TASK_DELETE] =
        [
            new RolePermissionGrant
            {
                Module = PermissionModule.Tasks,
                Actions = ["view", "delete"],
                BoardView = AllBoards,
                BoardEdit = AllBoards,
            },
        ],
        [Permission.PROJECT_EDIT] =
        [
            new RolePermissionGrant { Module = PermissionModule.Project, Actions = ["view", "edit"] },
        ],
        [Permission.PROJECT_DELETE] =
        [
            new RolePermissionGrant { Module = PermissionModule.Project, Actions = ["view", "delete"] },
        ],
        [Permission.MEMBER_ADD] =
        [
            new RolePermissionGrant { Module = PermissionModule.Members, Actions = ["view", "invite", "change_role", "manage_permissions"] },
        ],
        [Permission.MEMBER_REMOVE] =
        [
            new RolePermissionGrant { Module = PermissionModule.Members, Actions = ["view", "remove"] },
        ],
        [Permission.DOC_CREATE] =
        [
            new RolePermissionGrant { Module = PermissionModule.Docs, Actions = ["view", "create"] },
        ],
        [Permission.DOC_EDIT] =
        [
            new RolePermissionGrant { Module = PermissionModule.Docs, Actions = ["view", "edit", "comment"] },
        ],
        [Permission.DOC_DELETE] =
        [
            new RolePermissionGrant { Module = PermissionModule.Docs, Actions = ["view", "delete"] },
        ],
        [Permission.FILE_SHARE] =
        [
            new RolePermissionGrant { Module = PermissionModule.Files, Actions = ["view", "share"] },
        ],
        [Permission.VAULT_REVEAL] =
        [
            new RolePermissionGrant { Module = PermissionModule.Vault, Actions = ["view", "reveal"] },
        ],
    };

    /// <summary>
    /// Gives each base role's grants in a fixed module order. MergeGrantLists keeps that order, so
    /// base-role modules come before any module that only a custom role adds.
    /// </summary>
    public static readonly IReadOnlyDictionary<ProjectRole, IReadOnlyList<RolePermissionGrant>> BuiltinRoleGrants =
        new Dictionary<ProjectRole, IReadOnlyList<RolePermissionGrant>>
        {
            [ProjectRole.LEAD] = new[]
            {
                new RolePermissionGrant
                {
                    // LEAD's Tasks grant covers every board in all three scopes and includes
                    // "delete".
                    Module = PermissionModule.Tasks,
                    Actions = new[] { "view", "create", "edit_content", "change_assignee", "change_status", "change_version", "change_fields", "delete", "comment", "attachments", "links" },
                    BoardView = AllBoards,
                    BoardEdit = AllBoards,
                    BoardCreate = AllBoards,
                },
                new RolePermissionGrant { Module = PermissionModule.Members, Actions = new[] { "view", "invite", "change_role", "manage_permissions" } },
                new RolePermissionGrant { Module = PermissionModule.Project, Actions = new[] { "view", "edit", "delete" } },
                new RolePermissionGrant { Module = PermissionModule.Versions, Actions = new[] { "view", "create", "edit", "delete" } },
                new RolePermissionGrant { Module = PermissionModule.Docs, Actions = new[] { "view", "create", "edit", "delete", "comment" } },
                new RolePermissionGrant { Module = PermissionModule.Files, Actions = new[] { "view", "upload", "edit", "delete", "share" } },
                new RolePermissionGrant { Module = PermissionModule.Vault, Actions = new[] { "view", "reveal", "create", "edit", "delete" } },
                new RolePermissionGrant { Module = PermissionModule.Roles, Actions = new[] { "view", "create", "edit", "assign" } },
            },
            [ProjectRole.CONTRIBUTOR] = new[]
            {
                new RolePermissionGrant
                {
                    // CONTRIBUTOR's Tasks grant matches LEAD's boards but lacks "delete".
                    Module = PermissionModule.Tasks,
                    Actions = new[] { "view", "create", "edit_content", "change_assignee", "change_status", "change_version", "change_fields", "comment", "attachments", "links" },
                    BoardView = AllBoards,
                    BoardEdit = AllBoards,
                    BoardCreate = AllBoards,
                },
                new RolePermissionGrant { Module = PermissionModule.Members, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Project, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Versions, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Docs, Actions = new[] { "view", "create", "edit", "comment" } },
                new RolePermissionGrant { Module = PermissionModule.Files, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Vault, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Roles, Actions = new[] { "view" } },
            },
            [ProjectRole.VIEWER] = new[]
            {
                new RolePermissionGrant
                {
                    // VIEWER has no BoardEdit or BoardCreate, so edits and creation fail on every
                    // board unless a custom role adds boards and actions.
                    Module = PermissionModule.Tasks,
                    Actions = new[] { "view" },
                    BoardView = AllBoards,
                },
                new RolePermissionGrant { Module = PermissionModule.Members, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Project, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Versions, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Docs, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Files, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Vault, Actions = new[] { "view" } },
                new RolePermissionGrant { Module = PermissionModule.Roles, Actions = new[] { "view" } },
            },
        };

    /// <summary>
    /// Reads the JsonStringEnumMemberName attribute on the enum field through reflection on every
    /// call. A value that is not a named member, or a member without the attribute, falls back to
    /// ToString.
    /// </summary>
    private static string WireValue<TEnum>(TEnum value) where TEnum : struct, Enum =>
        typeof(TEnum).GetField(value.ToString())?.GetCustomAttribute<JsonStringEnumMemberNameAttribute>()?.Name
        ?? value.ToString();
}

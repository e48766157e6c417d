/*
 * Tests the task filter language. Query text is parsed into a TaskFilterQuery against a shared
 * context of statuses, priorities, types, projects and assignees, and tasks are matched against
 * the result. An autocomplete suggests fields and values at the cursor and applies a choice. The
 * file also covers TaskPermissions: board visibility from grants, permission lists and board
 * lists, including a record read from JSON with the shared JsonOptions, and who may see deprecated
 * tasks.
 */
using System.Text.Json;
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.PermissionModule;
using TaldeLin.Contracts.Generated.TaskBoard;
using TaldeLin.Contracts.Generated.TaskType;
using TaldeLin.Core.Api;
using TaldeLin.Core.Filters;
using Permission = TaldeLin.Contracts.Generated.Permission.Permission;

namespace TaldeLin.Tests.Logic;

public class FiltersTests
{
    /// <summary>
    /// Statuses pair wire codes with display labels, and projects and assignees pair ids with
    /// names, so queries can use the readable form and get codes or ids back.
    /// </summary>
    private static readonly FilterQueryContext Ctx = new()
    {
        StatusOrder = ["TODO", "IN_PROGRESS", "DONE"],
        StatusLabels = new Dictionary<string, string> { ["TODO"] = "To Do", ["IN_PROGRESS"] = "In Progress", ["DONE"] = "Done" },
        PriorityOrder = ["LOW", "HIGH"],
        TypeOptions = ["BUG", "TASK", "DEPRECATE"],
        Projects = [new("p1", "Apollo"), new("p2", "Zeus")],
        Assignees = [new("ann@x.com", "Ann Lee"), new("bob@x.com", "Bob")],
    };

    [Fact]
    public void ParseAndMatch()
    {
        // A quoted value keeps its space, and both a leading minus and != exclude. Names resolve
        // to ids regardless of case, and leftover bare words become the title search.
        var q = TaskFilterQuery.ParseTaskFilterQuery("status:\"In Progress\" -assignee:bob project!=zeus login", Ctx);

        Assert.Equal(["IN_PROGRESS"], q.Statuses);
        Assert.Equal(["bob@x.com"], q.ExcludeAssignees);
        Assert.Equal(["p2"], q.ExcludeProjectIds);
        Assert.Equal("login", q.TitleSearch);
        // Assignee exclusion ignores letter case in the email, so the upper-case variant is still
        // excluded.
        Assert.True(TaskFilterQuery.TaskMatchesFilterQuery(LogicSamples.Task("1", "IN_PROGRESS", assignee: "ann@x.com"), q));
        Assert.False(TaskFilterQuery.TaskMatchesFilterQuery(LogicSamples.Task("2", "IN_PROGRESS", assignee: "BOB@x.com"), q));
        Assert.False(TaskFilterQuery.TaskMatchesFilterQuery(LogicSamples.Task("3", "TODO"), q));
    }

    /// <summary>
    /// none and unassigned both mean no assignee. With hideDeprecateUnlessFiltered, a DEPRECATE
    /// task shows only when the query asks for its type, here through obsolete. url:x matches
    /// nothing in the sample.
    /// </summary>
    [Theory]
    [InlineData("assignee:none", "1", true)]
    [InlineData("assignee:unassigned", "2", false)]
    [InlineData("type:obsolete", "3", true)]
    [InlineData("", "3", false)]
    [InlineData("url:x", "1", false)]
    public void UnassignedDeprecateAndUnknownFields(string query, string taskId, bool matches)
    {
        var tasks = new Dictionary<string, TaldeLin.Contracts.Generated.Task.Task>
        {
            ["1"] = LogicSamples.Task("1"),
            ["2"] = LogicSamples.Task("2", assignee: "ann@x.com"),
            ["3"] = LogicSamples.Task("3", type: "DEPRECATE"),
        };
        var q = TaskFilterQuery.ParseTaskFilterQuery(query, Ctx);
        Assert.Equal(matches, TaskFilterQuery.TaskMatchesFilterQuery(tasks[taskId], q, hideDeprecateUnlessFiltered: true));
    }

    [Fact]
    public void SuggestAndApply()
    {
        // Typing st suggests only the status field. Applying it replaces the partial word and puts
        // the cursor after the colon.
        var fields = TaskFilterSuggestions.GetFilterSuggestions("st", 2, Ctx);
        var status = Assert.Single(fields);
        Assert.Equal("status:", status.InsertText);
        Assert.Equal(("status:", 7), TaskFilterSuggestions.ApplyFilterSuggestion("st", 2, status));

        // Cursor 13 is the end of status:in. The single value suggestion is the label In Progress,
        // inserted in quotes with a trailing space, so the cursor lands at 25, the end of the new
        // text.
        var values = TaskFilterSuggestions.GetFilterSuggestions("bug status:in", 13, Ctx);
        var inProgress = Assert.Single(values);
        Assert.Equal(FilterSuggestionKind.Value, inProgress.Kind);
        Assert.Equal(("bug status:\"In Progress\" ", 25), TaskFilterSuggestions.ApplyFilterSuggestion("bug status:in", 13, inProgress));
    }

    [Fact]
    public void SuggestionsHonourNegationAndEnabledFields()
    {
        // EnabledFields limits suggestions to the listed fields, and a leading minus carries into
        // them. != is rewritten to the minus form. The disabled assignee field gets no values, and
        // after a finished token and a space only fields are offered.
        var ctx = Ctx with { EnabledFields = ["status", "type"] };
        Assert.Equal(["-status:", "-type:"], TaskFilterSuggestions.GetFilterSuggestions("-", 1, ctx).Select(s => s.InsertText));
        Assert.Equal("-priority:high", TaskFilterSuggestions.GetFilterSuggestions("priority!=hi", 12, Ctx).Single().InsertText);
        Assert.DoesNotContain(TaskFilterSuggestions.GetFilterSuggestions("assignee:", 9, ctx), s => s.Kind == FilterSuggestionKind.Value);
        Assert.Equal(FilterSuggestionKind.Field, TaskFilterSuggestions.GetFilterSuggestions("status!=done ", 13, ctx).Select(s => s.Kind).Distinct().Single());
    }

    /// <summary>
    /// A cursor beyond the text is read as the end, so positions 30 and 12 on this 12-character
    /// query give equal suggestions.
    /// </summary>
    [Fact]
    public void A_cursor_past_the_end_reads_as_the_end() =>
        Assert.Equal(
            TaskFilterSuggestions.GetFilterSuggestions("status:done ", 12, Ctx),
            TaskFilterSuggestions.GetFilterSuggestions("status:done ", 30, Ctx));

    [Fact]
    public void TaskPermissionsBoardViewAndDeprecated()
    {
        // A tasks-module view grant opens only the boards listed in MyBoardView. VIEW_OWN_TASKS
        // alone opens a board and TASK_EDIT does not. MANAGE_BOARDS does not widen a board list,
        // and a null project sees nothing.
        var viaGrants = new ProjectPermissionFields
        {
            MyGrants = [new RolePermissionGrant { Module = PermissionModule.Tasks, Actions = ["view"] }],
            MyBoardView = [TaskBoard.Dev],
        };
        Assert.True(TaskPermissions.CanViewBoardForProject(viaGrants, TaskBoard.Dev));
        Assert.False(TaskPermissions.CanViewBoardForProject(viaGrants, TaskBoard.Design));
        Assert.True(TaskPermissions.CanViewBoardForProject(new() { MyPermissions = [Permission.VIEW_OWN_TASKS] }, TaskBoard.Ba));
        Assert.False(TaskPermissions.CanViewBoardForProject(new() { MyPermissions = [Permission.TASK_EDIT] }, TaskBoard.Ba));
        Assert.False(TaskPermissions.CanViewBoardForProject(new() { MyBoardView = [TaskBoard.Dev], MyPermissions = [Permission.MANAGE_BOARDS] }, TaskBoard.Ba));
        Assert.False(TaskPermissions.CanViewBoardForProject(null, TaskBoard.Dev));
        // The same rules hold for a record read from snake_case JSON, where module and board
        // values arrive in lower case.
        var fromWire = JsonSerializer.Deserialize<ProjectPermissionFields>(
            """{"project_id":"p1","name":"Apollo","my_grants":[{"module":"tasks","actions":["view"]}],"my_board_view":["dev"]}""", JsonOptions.Default);
        Assert.True(TaskPermissions.CanViewBoardForProject(fromWire, TaskBoard.Dev));
        Assert.False(TaskPermissions.CanViewBoardForProject(fromWire, TaskBoard.Design));

        // Non-deprecated types are visible without any emails. A deprecated task is visible only
        // when the two emails are equal, letter case included.
        Assert.True(TaskPermissions.CanViewDeprecatedTask(TaskType.BUG, null, null));
        Assert.True(TaskPermissions.CanViewDeprecatedTask(TaskType.DEPRECATE, "ann@x.com", "ann@x.com"));
        Assert.False(TaskPermissions.CanViewDeprecatedTask(TaskType.DEPRECATE, "ann@x.com", "Ann@x.com"));
    }
}

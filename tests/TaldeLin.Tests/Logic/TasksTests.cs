/*
 * Covers the task-list helpers: sorting My Work rows by a column and toggling the sort, computing
 * the write for dragging a card across project boards, building ticket links and breadcrumbs, and
 * building share URLs. Sorting runs over a local Row record through selector functions. The board
 * tests use LogicSamples tasks with explicit sort orders.
 */
using TaldeLin.Core.Stores;
using TaldeLin.Core.Tasks;

namespace TaldeLin.Tests.Logic;

public class TasksTests
{
    private record Row(string Id, string Status, string Priority, string UpdatedAt);

    [Fact]
    public void MyWorkSortAndNextSort()
    {
        // The UpdatedAt values mix a zone offset with an unparseable string. Sorting descending
        // therefore has to compare instants, and the unparseable row must come last.
        Row[] rows = [new("a", "DONE", "LOW", "2025-03-01T10:00:00Z"), new("b", "UNASSIGNED", "CRITICAL", "2025-01-01T10:00:00+05:00"), new("c", "TODO", "HIGH", "bad")];
        IReadOnlyList<string> Ids(MyWorkSortColumn? col, MyWorkSortDirection dir) =>
            MyWorkSort.Sort(rows, col, dir, r => r.Id, r => r.Id, r => r.Status, r => r.Priority, r => r.UpdatedAt).Select(r => r.Id).ToList();

        Assert.Equal(["b", "c", "a"], Ids(MyWorkSortColumn.Status, MyWorkSortDirection.Asc));
        Assert.Equal(["b", "c", "a"], Ids(MyWorkSortColumn.Priority, MyWorkSortDirection.Desc));
        Assert.Equal(["a", "b", "c"], Ids(MyWorkSortColumn.UpdatedAt, MyWorkSortDirection.Desc));
        Assert.Equal(["a", "b", "c"], Ids(null, MyWorkSortDirection.Desc));

        // Choosing a new column starts ascending, and choosing the current ascending column flips
        // it to descending.
        Assert.Equal((MyWorkSortColumn.Title, MyWorkSortDirection.Asc), MyWorkSort.NextSort(MyWorkSortColumn.Status, MyWorkSortDirection.Desc, MyWorkSortColumn.Title));
        Assert.Equal((MyWorkSortColumn.Title, MyWorkSortDirection.Desc), MyWorkSort.NextSort(MyWorkSortColumn.Title, MyWorkSortDirection.Asc, MyWorkSortColumn.Title));
    }

    [Fact]
    public void BoardCrossProjectMove()
    {
        var tasks = new[]
        {
            LogicSamples.Task("t1", "TODO", 10), LogicSamples.Task("t2", "TODO", 20),
            LogicSamples.Task("d1", "DONE", 100, project: "p2"), LogicSamples.Task("d2", "DONE", 200, project: "p2"),
        };
        string[] columns = ["TODO", "IN_PROGRESS", "DONE"];

        // Dropping t1 on card d2 moves it into d2's column and gives it the midpoint of d1 and d2,
        // (100+200)/2 = 150, while it keeps its own project p1.
        var onCard = MyWorkBoardDnd.ComputeCrossProjectMove(tasks, columns, "t1", "d2")!;
        Assert.Equal(("t1", "p1", "DONE", 150.0), (onCard.TaskId, onCard.ProjectId, onCard.Status, onCard.SortOrder));

        // A drop on a column header places the task after the last card there, 200 + 1 = 201. A
        // drop on t1, the first card, gives 10 - 1 = 9.
        var onColumn = MyWorkBoardDnd.ComputeCrossProjectMove(tasks, columns, "t2", "DONE")!;
        Assert.Equal(("DONE", 201.0), (onColumn.Status, onColumn.SortOrder));
        Assert.Equal(9, MyWorkBoardDnd.ComputeCrossProjectMove(tasks, columns, "t2", "t1")!.SortOrder);
    }

    /// <summary>
    /// A drop onto itself, onto its own column, onto an unknown id or onto nothing gives null, so
    /// no write is made.
    /// </summary>
    [Theory]
    [InlineData("t1", "t1")]
    [InlineData("t2", "TODO")]
    [InlineData("t1", "missing")]
    [InlineData("t1", null)]
    public void BoardDropsThatWriteNothing(string active, string? over)
    {
        var tasks = new[] { LogicSamples.Task("t1", "TODO", 10), LogicSamples.Task("t2", "TODO", 20) };
        Assert.Null(MyWorkBoardDnd.ComputeCrossProjectMove(tasks, ["TODO", "DONE"], active, over));
    }

    [Fact]
    public void Breadcrumb()
    {
        // my-work maps to MyWork and null falls back to Project.
        Assert.Equal(TaskOrigin.MyWork, TaskBreadcrumb.ParseTaskOrigin("my-work"));
        Assert.Equal(TaskOrigin.Project, TaskBreadcrumb.ParseTaskOrigin(null));
        Assert.Equal("/app/projects/p1/tickets/t1?from=my-work", TaskBreadcrumb.TicketHref("p1", "t1", TaskOrigin.MyWork));
        // Without a project name the middle crumb shows the project id. From My Work the trail has
        // two items.
        Assert.Equal(
            [new BreadcrumbItem("Projects", "/app/projects"), new BreadcrumbItem("p1", "/app/projects/p1/board"), new BreadcrumbItem("OB-7")],
            TaskBreadcrumb.BuildTaskBreadcrumb(TaskOrigin.Project, "p1", null, "OB-7"));
        Assert.Equal(2, TaskBreadcrumb.BuildTaskBreadcrumb(TaskOrigin.MyWork, "p1", "Apollo", "OB-7").Count);
    }

    [Fact]
    public void ShareUrl()
    {
        // The project name is lower-cased with spaces turned into hyphens, and a trailing slash on
        // the origin is dropped. A name that slugs to nothing falls back to a project segment, and
        // the task key is percent-encoded.
        Assert.Equal("https://www.taldelin.com/taldelin-app/OB-7/abc123",
            TaskShareUrl.BuildTaskShareUrl("TaldeLin App", "OB-7", "abc123", TaskShareUrl.DefaultOrigin + "/"));
        Assert.Equal("http://h/project/A%2FB%3F/t", TaskShareUrl.BuildTaskShareUrl("ÄÖ!", "A/B?", "t", "http://h"));
        Assert.Equal("a-b", TaskShareUrl.SlugifyProjectName("  A - B "));
    }
}

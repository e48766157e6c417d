/*
 * Holds fixed display data for the task boards: board names, the order of boards and task types,
 * and each board's workflow columns with their status, label and color token. StatusLabel walks
 * the boards in BoardOrder and looks the status up in each board's BoardColumns list. When no
 * column matches, it builds a title-cased label from the enum name. Every board in BoardOrder
 * needs an entry in BoardColumns, because the lookup indexes that map directly.
 */
using TaldeLin.Contracts.Generated.TaskBoard;
using TaldeLin.Contracts.Generated.TaskStatus;
using TaldeLin.Contracts.Generated.TaskType;
using TaskStatus = TaldeLin.Contracts.Generated.TaskStatus.TaskStatus;

namespace TaldeLin.Contracts;

/// <summary>
/// Static labels / colors / order lists. Colors are Tailwind classes.
/// </summary>
public static class Enums
{
    /// <summary>
    /// Display names per board; the Client and Ba boards show longer names than their enum members.
    /// </summary>
    public static readonly IReadOnlyDictionary<TaskBoard, string> BoardLabels = new Dictionary<TaskBoard, string>
    {
        [TaskBoard.Dev] = "Dev",
        [TaskBoard.Client] = "Client Request",
        [TaskBoard.Marketing] = "Marketing",
        [TaskBoard.Design] = "Design",
        [TaskBoard.Ba] = "Business Analyst",
    };

    /// <summary>
    /// Order of boards for display and for the status search in StatusLabel, so an earlier board
    /// wins when a status appears on more than one board.
    /// </summary>
    public static readonly IReadOnlyList<TaskBoard> BoardOrder = new[]
    {
        TaskBoard.Dev, TaskBoard.Client, TaskBoard.Marketing, TaskBoard.Design, TaskBoard.Ba,
    };

    /// <summary>
    /// Fixed display order of the eight task types listed.
    /// </summary>
    public static readonly IReadOnlyList<TaskType> TaskTypeOrder = new[]
    {
        TaskType.EPIC, TaskType.STORY, TaskType.PLANNING,
        TaskType.BUG, TaskType.TASK, TaskType.SUBTASK,
        TaskType.ENHANCEMENT, TaskType.DEPRECATE,
    };

    /// <summary>Columns per board. Label for each TaskStatus; color dot is a Tailwind token.</summary>
    public static readonly IReadOnlyDictionary<TaskBoard, IReadOnlyList<BoardColumnDef>> BoardColumns =
        new Dictionary<TaskBoard, IReadOnlyList<BoardColumnDef>>
        {
            [TaskBoard.Dev] = new[]
            {
                new BoardColumnDef { Id = TaskStatus.BACKLOG, Label = "Backlog", Dot = "bg-slate-400" },
                new BoardColumnDef { Id = TaskStatus.TODO, Label = "To Do", Dot = "bg-blue-500" },
                new BoardColumnDef { Id = TaskStatus.IN_PROGRESS, Label = "In Progress", Dot = "bg-amber-500" },
                new BoardColumnDef { Id = TaskStatus.CODE_REVIEW, Label = "Code Review", Dot = "bg-violet-500" },
                new BoardColumnDef { Id = TaskStatus.TESTING, Label = "Testing", Dot = "bg-cyan-500" },
                new BoardColumnDef { Id = TaskStatus.DONE, Label = "Done", Dot = "bg-emerald-500" },
            },
            [TaskBoard.Client] = new[]
            {
                new BoardColumnDef { Id = TaskStatus.SUBMITTED, Label = "Submitted", Dot = "bg-slate-400" },
                new BoardColumnDef { Id = TaskStatus.REVIEWING, Label = "Reviewing", Dot = "bg-blue-500" },
                new BoardColumnDef { Id = TaskStatus.SCHEDULED, Label = "Scheduled", Dot = "bg-amber-500" },
                new BoardColumnDef { Id = TaskStatus.DONE, Label = "Done", Dot = "bg-emerald-500" },
            },
            [TaskBoard.Marketing] = new[]
            {
                new BoardColumnDef { Id = TaskStatus.IDEA, Label = "Idea", Dot = "bg-slate-400" },
                new BoardColumnDef { Id = TaskStatus.DRAFTING, Label = "Drafting", Dot = "bg-blue-500" },
                new BoardColumnDef { Id = TaskStatus.APPROVAL, Label = "Approval", Dot = "bg-violet-500" },
                new BoardColumnDef { Id = TaskStatus.SCHEDULED, Label = "Scheduled", Dot = "bg-cyan-500" },
                new BoardColumnDef { Id = TaskStatus.PUBLISHED, Label = "Published", Dot = "bg-emerald-500" },
            },
            [TaskBoard.Design] = new[]
            {
                new BoardColumnDef { Id = TaskStatus.BRIEF, Label = "Brief", Dot = "bg-slate-400" },
                new BoardColumnDef { Id = TaskStatus.EXPLORATION, Label = "Exploration", Dot = "bg-blue-500" },
                new BoardColumnDef { Id = TaskStatus.WIREFRAMES, Label = "Wireframes", Dot = "bg-violet-500" },
                new BoardColumnDef { Id = TaskStatus.REVIEW, Label = "Review", Dot = "bg-cyan-500" },
                new BoardColumnDef { Id = TaskStatus.APPROVED, Label = "Approved", Dot = "bg-emerald-500" },
            },
            [TaskBoard.Ba] = new[]
            {
                new BoardColumnDef { Id = TaskStatus.INTAKE, Label = "Intake", Dot = "bg-slate-400" },
                new BoardColumnDef { Id = TaskStatus.ANALYSIS, Label = "Analysis", Dot = "bg-blue-500" },
                new BoardColumnDef { Id = TaskStatus.VALIDATION, Label = "Validation", Dot = "bg-violet-500" },
                new BoardColumnDef { Id = TaskStatus.DOCUMENTED, Label = "Documented", Dot = "bg-cyan-500" },
                new BoardColumnDef { Id = TaskStatus.CLOSED, Label = "Closed", Dot = "bg-emerald-500" },
            },
        };

    /// <summary>Human-readable label for any status (searches all boards as fallback).</summary>
    public static string StatusLabel(TaskStatus status)
    {
        // Indexing BoardColumns throws KeyNotFoundException if a board in BoardOrder has no column
        // list, so the two collections must be kept in step.
        foreach (var board in BoardOrder)
        {
            // Statuses shared between boards resolve to the first board in BoardOrder: DONE
            // resolves to Dev rather than Client, and SCHEDULED to Client rather than Marketing.
            // Their labels are identical on both boards, so the result is the same either way.
            var col = BoardColumns[board].FirstOrDefault(c => c.Id == status);
            if (col is not null) return col.Label;
        }
        // Fallback: title-case the enum name  ("IN_PROGRESS" -> "In Progress")
        var words = status.ToString().ToLowerInvariant().Split('_');
        // Each underscore-separated word gets an uppercase first letter and a lowercase rest, so a
        // status on no board, such as one named FOO_BAR, becomes "Foo Bar". Empty segments from
        // doubled underscores stay empty, which leaves an extra space in the label.
        return string.Join(' ', words.Select(w => w.Length == 0 ? w : char.ToUpperInvariant(w[0]) + w[1..]));
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using TaldeLin.Contracts.Generated.Task;
using TaldeLin.Core.Filters;
using TaldeLin.Contracts.Tasks;

namespace TaldeLin.Core.Tasks;

/// <summary>
/// Pure helpers behind the My Work Kanban board's drag-and-drop. The board
/// arranges tasks by STATUS, sortOrder-sorted within each column; a drag can
/// also move a task between status columns across PROJECTS. Everything here is
/// framework-free and side-effect-free so the arithmetic is unit-testable in
/// isolation — the page owns the optimistic state and persistence.
/// </summary>
public static class MyWorkBoardDnd
{
    /// <summary>
    /// Computes the cross-project move for a drop at (<paramref name="activeId"/> dropped
    /// onto <paramref name="overId"/>). overId is either a column id (a status wire value) or
    /// another task id (dropped between cards). Returns null when the drop lands back where
    /// the task already sits.
    /// </summary>
    /// <remarks>
    /// A column id appends at the end; on dropping onto a card the fractional
    /// sortOrder is computed via <see cref="KanbanTaskSort.ComputeSortOrderAtIndex"/>,
    /// so a status change + reorder is ONE write.
    /// </remarks>
    public static CrossProjectMove? ComputeCrossProjectMove(
        IReadOnlyList<Contracts.Generated.Task.Task> tasks,
        IReadOnlyList<string> columnIds,
        string activeId,
        string? overId)
    {
        // Dropping a card onto itself is a no-op; a null overId never equals a real id, so it
        // falls through to the lookups below.
        if (activeId == overId) return null;

        var active = tasks.FirstOrDefault(t => t.TaskId == activeId);
        if (active is null) return null;

        var fromStatus = active.Status.ToString();

        // Resolve the drop target: a column id, or another task's status column.
        var overIsColumn = columnIds.Contains(overId);
        string toStatus;
        if (overIsColumn)
        {
            toStatus = overId!;
        }
        else
        {
            // A null overId or an unknown task id matches nothing, so the drop is ignored instead
            // of guessed.
            var over = tasks.FirstOrDefault(t => t.TaskId == overId);
            if (over is null) return null;
            toStatus = over.Status.ToString();
        }

        // Each column is re-sorted from the flat list, so indexes here match the order the board
        // renders.
        IReadOnlyList<Contracts.Generated.Task.Task> TasksInStatus(string status) =>
            KanbanTaskSort.SortKanbanTasks(tasks.Where(t => t.Status.ToString() == status));

        IReadOnlyList<Contracts.Generated.Task.Task> fromList = TasksInStatus(fromStatus);
        var fromIndex = IndexOfTask(fromList, activeId);
        // The active task must be in its own status column; if it is not, no move can be computed.
        if (fromIndex == -1) return null;

        // The destination array with the dragged task notionally arranged in it.
        IReadOnlyList<Contracts.Generated.Task.Task> toList =
            fromStatus == toStatus
                ? fromList
                : TasksInStatus(toStatus).Where(t => t.TaskId != activeId).ToList();

        int toIndex;
        if (overIsColumn)
        {
            // Appended at the end of the destination column.
            toIndex = fromStatus == toStatus ? Math.Max(fromList.Count - 1, 0) : toList.Count;
        }
        else
        {
            // The dragged task was filtered out of a foreign toList, so inserting at the hovered
            // card's index places it just above that card.
            toIndex = IndexOfTask(toList, overId!);
            if (toIndex == -1) return null;
        }

        List<string> nextIdOrder;
        if (fromStatus == toStatus)
        {
            // Same slot in the same column changes nothing, so nothing is written.
            if (fromIndex == toIndex) return null;
            nextIdOrder = ArrayMoveIds(fromList.Select(t => t.TaskId).ToList(), fromIndex, toIndex);
        }
        else
        {
            nextIdOrder = toList.Select(t => t.TaskId).ToList();
            nextIdOrder.Insert(toIndex, activeId);
        }

        // The neighbours around movedIdx are what the fractional sortOrder is interpolated
        // between.
        var movedIdx = nextIdOrder.IndexOf(activeId);
        var nextOrder =
            nextIdOrder
                .Select(id => tasks.FirstOrDefault(t => t.TaskId == id))
                .Where(t => t is not null)
                .Cast<Contracts.Generated.Task.Task>()
                .ToList();
        var sortOrder = KanbanTaskSort.ComputeSortOrderAtIndex(nextOrder, movedIdx);

        // Same status and unchanged sortOrder → nothing to persist.
        if (fromStatus == toStatus &&
            active.SortOrder == sortOrder)
        {
            return null;
        }

        // ProjectId stays the task's own project; only status and sortOrder change in this write.
        return new CrossProjectMove
        {
            TaskId = activeId,
            ProjectId = active.ProjectId,
            Status = toStatus,
            SortOrder = sortOrder,
        };
    }

    private static int IndexOfTask(IReadOnlyList<Contracts.Generated.Task.Task> tasks, string taskId)
    {
        for (var i = 0; i < tasks.Count; i++)
        {
            if (tasks[i].TaskId == taskId) return i;
        }

        return -1;
    }

    private static List<string> ArrayMoveIds(List<string> ids, int from, int to)
    {
        var list = new List<string>(ids);
        var id = list[from];
        list.RemoveAt(from);
        list.Insert(to, id);
        return list;
    }
}

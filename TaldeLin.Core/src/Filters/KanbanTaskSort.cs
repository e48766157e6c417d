using Task = TaldeLin.Contracts.Generated.Task.Task;

namespace TaldeLin.Core.Filters;

/// <summary>
/// Card order inside a Kanban column, and the fractional sortOrder a card gets when it is placed
/// at an index.
/// </summary>
public static class KanbanTaskSort
{
    /// <summary>Ascending sortOrder; cards without one follow, in their given order.</summary>
    public static IReadOnlyList<Task> SortKanbanTasks(IEnumerable<Task> tasks) =>
        tasks.OrderBy(t => t.SortOrder is null).ThenBy(t => t.SortOrder ?? 0).ToList();

    /// <summary>
    /// The sortOrder for the card at <paramref name="index"/> of <paramref name="ordered"/>: midway
    /// between its neighbours, one past the only neighbour, or 0 when it has none.
    /// The card's own sortOrder is not read.
    /// </summary>
    public static double ComputeSortOrderAtIndex(IReadOnlyList<Task> ordered, int index)
    {
        var prev = index > 0 ? ordered[index - 1].SortOrder : null;
        var next = index + 1 < ordered.Count ? ordered[index + 1].SortOrder : null;
        if (prev is { } p && next is { } n) return (p + n) / 2;
        if (prev is { } before) return before + 1;
        if (next is { } after) return after - 1;
        return 0;
    }
}

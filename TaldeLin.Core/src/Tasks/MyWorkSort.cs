using System;
using System.Collections.Generic;
using System.Linq;
using TaldeLin.Contracts.Tasks;

namespace TaldeLin.Core.Tasks;

/// <summary>
/// Pure client-side ordering for the My Work table. Sorting purposes:
///
/// <list type="number">
///   <item><description><b>Status</b> and <b>Priority</b> order by the canonical
///   domain order (<see cref="StatusOrder"/> / <see cref="PriorityOrder"/>) — a
///   rank comparison, never alphabetical. Priority runs LOW → CRITICAL; values
///   outside the canonical lists (such as an <c>UNASSIGNED</c> status) rank
///   as -1.</description></item>
///   <item><description><b>UpdatedAt</b> sorts chronologically, not as raw
///   strings.</description></item>
///   <item><description>The rest compare ordinally (case-sensitive) on the
///   underlying value.</description></item>
/// </list>
///
/// Framework-free and side-effect-free — the component owns the state; this
/// owns the comparator arithmetic (like <see cref="MyWorkBoardDnd"/>).
/// </summary>
public static class MyWorkSort
{
    /// <summary>
    /// Canonical rendering order of <c>TaskStatus</c>; the rank of a status is its index here.
    /// </summary>
    public static readonly IReadOnlyList<string> StatusOrder =
        ["BACKLOG", "TODO", "IN_PROGRESS", "CODE_REVIEW", "TESTING", "DONE"];

    /// <summary>
    /// Canonical domain order of <c>TaskPriority</c>.
    /// </summary>
    public static readonly IReadOnlyList<string> PriorityOrder =
        ["LOW", "MEDIUM", "HIGH", "MAJOR", "CRITICAL"];

    /// <summary>
    /// Sorts <paramref name="rows"/> by one column. <paramref name="column"/> null
    /// → <paramref name="rows"/> returned unchanged (the server's sortOrder).
    /// taskId/title/statusWire/priorityWire/updatedAt extract each column's key;
    /// the extractors let this helper stay independent of the row type.
    ///
    /// <para>Status/Priority ranks: index 0..n in the canonical list; value not
    /// found falls back to -1, placing the row first under asc and last under desc.</para>
    /// </summary>
    public static IReadOnlyList<T> Sort<T>(
        IReadOnlyList<T> rows,
        MyWorkSortColumn? column,
        MyWorkSortDirection direction,
        Func<T, string> taskId,
        Func<T, string> title,
        Func<T, string> statusWire,
        Func<T, string> priorityWire,
        Func<T, string> updatedAt)
    {
        // Null column keeps the caller's list instance as is, with no copy and no reorder.
        if (column is null)
        {
            return rows;
        }

        var col = column.Value;
        // The copy keeps the caller's list unchanged.
        var list = rows.ToList();

        // List.Sort is not stable, so rows with equal keys may come out in any order relative to
        // each other.
        list.Sort((a, b) =>
        {
            int keyCmp;
            switch (col)
            {
                case MyWorkSortColumn.TaskId:
                    keyCmp = string.CompareOrdinal(taskId(a), taskId(b));
                    break;
                case MyWorkSortColumn.Title:
                    keyCmp = string.CompareOrdinal(title(a), title(b));
                    break;
                case MyWorkSortColumn.Status:
                    keyCmp = RankOf(StatusOrder, statusWire(a)).CompareTo(RankOf(StatusOrder, statusWire(b)));
                    break;
                case MyWorkSortColumn.Priority:
                    keyCmp = RankOf(PriorityOrder, priorityWire(a)).CompareTo(RankOf(PriorityOrder, priorityWire(b)));
                    break;
                case MyWorkSortColumn.UpdatedAt:
                    // An unparseable or empty timestamp becomes MinValue, so it sorts with the
                    // oldest rows.
                    keyCmp = ParseTimestamp(updatedAt(a)).CompareTo(ParseTimestamp(updatedAt(b)));
                    break;
                default:
                    keyCmp = 0;
                    break;
            }

            // Desc negates the key comparison, so unknown ranks (-1) move from first to last.
            return direction == MyWorkSortDirection.Asc ? keyCmp : -keyCmp;
        });

        return list;
    }

    private static int RankOf(IReadOnlyList<string> order, string wire)
    {
        for (var i = 0; i < order.Count; i++)
        {
            // Matching is ordinal and case-sensitive: "done" does not match "DONE" and gets rank
            // -1.
            if (string.Equals(order[i], wire, StringComparison.Ordinal))
            {
                return i;
            }
        }
        return -1;
    }

    private static DateTimeOffset ParseTimestamp(string raw)
        => DateTimeOffset.TryParse(raw, System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal,
            out var dt) ? dt : DateTimeOffset.MinValue;

    /// <summary>
    /// Click cycle: a new column starts at <see cref="MyWorkSortDirection.Asc"/>;
    /// a repeat click flips Asc→Desc→Asc. Direction and column are managed
    /// together so this is the single source of truth for the toggle invariant.
    /// </summary>
    public static (MyWorkSortColumn Column, MyWorkSortDirection Direction) NextSort(
        MyWorkSortColumn? current, MyWorkSortDirection currentDirection, MyWorkSortColumn clicked)
    {
        // Any different column, or no current sort, restarts at Asc whatever the previous
        // direction was.
        if (current != clicked)
        {
            return (clicked, MyWorkSortDirection.Asc);
        }
        return (clicked, currentDirection == MyWorkSortDirection.Asc
            ? MyWorkSortDirection.Desc
            : MyWorkSortDirection.Asc);
    }
}

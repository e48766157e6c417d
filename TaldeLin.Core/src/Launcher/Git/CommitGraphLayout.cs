#nullable disable
using System;
using System.Collections.Generic;

namespace TaldeLin.Core.Launcher.Git;

/// <summary>
/// Lays out a commit graph into columns for the git view's commit rail: each
/// branch flows down through its own column with its own color, and a line
/// splits off toward a merge's extra parents.
///
/// This class only computes columns, colors, and line endpoints — it doesn't own
/// any UI. The caller pulls whatever it wants out of <see cref="GraphResult"/>
/// and draws with its own brushes/pens, which is why the palette here is plain
/// hex strings rather than Color/Brush objects.
///
/// The graph is walked top-down (newest first), so it does not depend on the
/// rows arriving in strict topological order.
/// </summary>
public static class CommitGraphLayout
{
    // Colors for rivers and dots, in hex.
    public static readonly IReadOnlyList<string> Palette = new[]
    {
        "#2563eb", // blue-600
        "#10b981", // emerald-500
        "#f59e0b", // amber-500
        "#a855f7", // purple-500
        "#ec4899", // pink-500
        "#0891b2", // cyan-600
        "#f43f5e", // rose-500
    };

    /// <summary>
    /// Turns newest-first commits into row-by-row layout data.
    /// </summary>
    public static GraphResult ComputeGraph(IReadOnlyList<GraphCommitInput> commits)
    {
        // Each slot holds the hash the lane in that column is waiting for, or null when the column
        // is free; the list only grows, so column numbers stay stable.
        var active = new List<string?>();
        // A column keeps its first color for the whole graph, so a reused slot has the same color
        // as the lane that used it before.
        var colColor = new Dictionary<int, string>();

        string ColorFor(int col)
        {
            if (!colColor.TryGetValue(col, out var c))
            {
                // The palette wraps around, so column 7 gets the same blue as column 0.
                c = Palette[col % Palette.Count];
                colColor[col] = c;
            }
            return c;
        }

        int AllocateColumn()
        {
            // The slot a finished lane left behind can be reused — without this,
            // every dead lane leaves a permanently empty gap between its
            // neighbors.
            int reuse = active.IndexOf(null);
            if (reuse != -1) return reuse;
            active.Add(null);
            return active.Count - 1;
        }

        int maxCol = 0;
        var rows = new List<GraphRow>();
        foreach (var commit in commits)
        {
            // This is a snapshot from before this row changes anything; the merge-in and
            // pass-through loops read it so that changes made in this row don't affect them.
            var before = new List<string?>(active);

            // If no lane is waiting for this hash, the commit starts a new lane, such as a branch
            // tip or the first row.
            int myCol = active.IndexOf(commit.Hash);
            if (myCol == -1) myCol = AllocateColumn();

            string dotColor = ColorFor(myCol);
            maxCol = Math.Max(maxCol, myCol);

            var occupiedCols = new HashSet<int> { myCol };
            var lines = new List<GraphLink>();

            // Other rivers that were flowing into this commit as if it were part of
            // them — terminates them here regardless of which slot they were in.
            for (int col = 0; col < before.Count; col++)
            {
                // When two or more lanes wait for the same commit, they all draw into its dot and
                // their slots are freed for reuse.
                if (col != myCol && before[col] == commit.Hash)
                {
                    lines.Add(new GraphLink(col, myCol, ColorFor(col)));
                    active[col] = null;
                    occupiedCols.Add(col);
                }
            }

            // HasParents is false in this case, so the caller can stop the line under the dot.
            if (commit.Parents.Count == 0)
            {
                // Root commit — this river ends here.
                active[myCol] = null;
            }
            else if (commit.Parents.Count == 1)
            {
                active[myCol] = commit.Parents[0];
            }
            else
            {
                // Merge commit: the mainline continues straight down into the first
                // parent, and a split-off line breaks away toward each extra parent.
                active[myCol] = commit.Parents[0];
                for (int j = 1; j < commit.Parents.Count; j++)
                {
                    var parentHash = commit.Parents[j];
                    if (string.IsNullOrEmpty(parentHash))
                    {
                        // No parent hash — nothing to link to.
                        continue;
                    }

                    // An extra parent that another lane already expects shares that lane, unless
                    // that column already has a link drawn in this row; then a new column is used
                    // so lines in one row don't overlap.
                    int parentCol = active.IndexOf(parentHash);
                    if (parentCol == -1 || occupiedCols.Contains(parentCol))
                        parentCol = AllocateColumn();

                    // If the parent is already waiting in a slot from before this row, that slot
                    // keeps passing through until the parent's own row.
                    active[parentCol] = parentHash;
                    occupiedCols.Add(parentCol);
                    maxCol = Math.Max(maxCol, parentCol);
                    lines.Add(new GraphLink(myCol, parentCol, ColorFor(parentCol)));
                }
            }

            // Every other lane still carrying straight through this row.
            var passThroughs = new List<GraphPassThrough>();
            for (int col = 0; col < before.Count; col++)
            {
                // Columns that merged in or were taken by a split line in this row are skipped,
                // because a link already covers them.
                if (col != myCol && before[col] != null && !occupiedCols.Contains(col))
                    passThroughs.Add(new GraphPassThrough(col, ColorFor(col)));
            }

            rows.Add(new GraphRow(
                Hash: commit.Hash,
                Col: myCol,
                DotColor: dotColor,
                HasParents: commit.Parents.Count > 0,
                PassThroughs: passThroughs,
                Links: lines));
        }

        // maxCol is the widest column either holding a dot or opened for a parent, and the caller
        // sizes the rail with it.
        return new GraphResult(rows, maxCol);
    }

    /// <summary>Pixel x-center of a column.</summary>
    public static int RailColX(int col) => 16 + col * 22;

    /// <summary>
    /// Rail width for a graph whose widest column is <paramref name="maxCol"/>,
    /// never narrower than 60 pixels.
    /// </summary>
    public static int RailWidth(int maxCol) => Math.Max(60, RailColX(maxCol) + 22);
}

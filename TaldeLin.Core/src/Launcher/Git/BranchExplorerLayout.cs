namespace TaldeLin.Core.Launcher.Git;

using System;
using System.Collections.Generic;

/// <summary>
/// Lays the branch forest out as lanes: one swim lane per branch to the left of a shared
/// time axis. Every lane is its branch's OWN history only (the commits the branch node
/// carries as its own), so branches that were merged elsewhere contribute no duplicated
/// rows — a merge from another lane becomes an explicit curve instead. Pure geometry — no
/// UI types.
/// </summary>
public static class BranchExplorerLayout
{
    public const int ColumnSpacing = 64;
    public const int LaneHeight = 76;
    public const int LeftPadding = 44;
    public const int TopPadding = 44;
    private const int RightPadding = 56;
    public const int NodeRadius = 7;
    public const int TipRadius = 9;
    private const int StubWidth = 44;

    public static int ColX(int col) => LeftPadding + (col * ColumnSpacing);

    public static int RowY(int row) => TopPadding + (row * LaneHeight);

    public static BranchExplorerCanvas Compute(IReadOnlyList<BranchNode> nodes, IReadOnlyList<DagCommit> commits)
    {
        if (nodes.Count == 0)
        {
            return BranchExplorerCanvas.Empty;
        }

        // 1. Time axis: the union of every branch's own commits (and each fork point, so a
        //    shared origin always has a column even when it ended up on no own list)
        //    ordered oldest->newest by position in the history stream (`commits` is
        //    newest-first). Hashes absent from the stream get no column.
        HashSet<string> union = new (StringComparer.Ordinal);
        foreach (BranchNode node in nodes)
        {
            foreach (DagCommit commit in node.OwnCommits)
            {
                union.Add(commit.Hash);
            }

            string? fork = node.DivergenceHash;
            if (fork is { Length: > 0 })
            {
                union.Add(fork);
            }
        }

        Dictionary<string, int> col = new (union.Count, StringComparer.Ordinal);
        // Walking the newest-first stream backwards numbers columns oldest first; the ContainsKey
        // check keeps the first (oldest) position if a hash repeats. With a stream of five commits
        // where only the 2nd and 4th are in the union, the 4th gets column 0 and the 2nd gets
        // column 1.
        for (int i = commits.Count - 1; i >= 0; i--)
        {
            string hash = commits[i].Hash;
            if (union.Contains(hash) && !col.ContainsKey(hash))
            {
                // col.Count before insertion is the next free column, so columns stay dense from 0
                // with no gaps for stream commits outside the union.
                col[hash] = col.Count;
            }
        }

        // 2. Fork points. Every child branch whose fork commit is on the axis gets the x of
        //    that fork column, and its parent's span widens to cover it.
        Dictionary<string, int> phantomLane = new (StringComparer.Ordinal);
        Dictionary<string, (int Min, int Max)> groupSpan = new (StringComparer.Ordinal);
        foreach (BranchNode node in nodes)
        {
            string? parentName = node.Parent;
            if (parentName == null || parentName.Length == 0)
            {
                continue;
            }

            string? fork = node.DivergenceHash;
            if (fork == null || fork.Length == 0 || !col.TryGetValue(fork, out int forkCol))
            {
                continue;
            }

            int x = ColX(forkCol);
            // The key is the child's name; the x recorded here is later used both as the child
            // lane's start and as the fork connector's x.
            phantomLane[node.Name] = x;
            // Spans are keyed by the parent's name, so a parent with forks at x=108 and x=300 ends
            // up with (108, 300), whatever order its children come in.
            groupSpan[parentName] = groupSpan.TryGetValue(parentName, out (int Min, int Max) span)
                ? (Math.Min(span.Min, x), Math.Max(span.Max, x))
                : (x, x);
        }

        // 3. Lanes, drawn in `nodes` order.
        List<ExplorerLane> lanes = new (nodes.Count);
        Dictionary<string, ExplorerLane> laneOf = new (StringComparer.Ordinal);
        Dictionary<string, ExplorerLane> laneByBranch = new (StringComparer.Ordinal);
        foreach (BranchNode node in nodes)
        {
            // Keep only the commits this branch carries as its own and that have a column on
            // the axis, oldest first.
            List<ExplorerCommit> own = new (node.OwnCommits.Count);
            // OwnCommits is walked backwards to get oldest first, assuming it is newest-first like
            // the stream; own[0] and the last entry are then read as the lane's first and last x.
            for (int i = node.OwnCommits.Count - 1; i >= 0; i--)
            {
                DagCommit commit = node.OwnCommits[i];
                if (col.TryGetValue(commit.Hash, out int commitCol))
                {
                    own.Add(new ExplorerCommit(
                        commit.Hash,
                        commit.ShortHash,
                        commit.Subject,
                        commit.Author,
                        commit.Date,
                        commitCol,
                        ColX(commitCol),
                        string.Equals(commit.Hash, node.TipHash, StringComparison.Ordinal),
                        commit.Parents.Count > 1));
                }
            }

            int? firstX = own.Count > 0 ? own[0].X : null;
            int? lastX = own.Count > 0 ? own[own.Count - 1].X : null;

            // A branch's lane starts at its fork point when it has one, so every lane reads
            // fork point -> its own history.
            int startX = phantomLane.TryGetValue(node.Name, out int seedX)
                ? Math.Min(seedX, firstX ?? seedX)
                : firstX ?? ColX(0);
            // A lane with no visible own commits still gets a short stub of StubWidth past its
            // start, so it never has zero length.
            int endX = lastX is int end ? Math.Max(end, startX) : startX + StubWidth;

            // A parent's lane stretches to cover every child's fork point.
            if (groupSpan.TryGetValue(node.Name, out (int Min, int Max) span))
            {
                startX = Math.Min(startX, span.Min);
                endX = Math.Max(endX, span.Max);
            }

            ExplorerLane lane = new (
                node.Name,
                node.Row,
                RowY(node.Row),
                startX,
                endX,
                node.Color,
                node.IsRemote,
                node.IsCurrent,
                node.OwnCommitCount,
                Math.Max(0, node.OwnCommitCount - own.Count),
                own);
            lanes.Add(lane);
            laneByBranch[node.Name] = lane;
            foreach (ExplorerCommit owned in own)
            {
                // First-seen wins: the earliest lane in `nodes` order holding a duplicated
                // hash owns it.
                laneOf.TryAdd(owned.Hash, lane);
            }
        }

        // 4. Forks: one connector per child branch with a fork point on the axis, from its
        //    parent's lane down to its own lane at the fork column.
        List<ExplorerFork> forks = new ();
        foreach (BranchNode node in nodes)
        {
            string? parent = node.Parent;
            if (parent == null || parent.Length == 0
                || !phantomLane.TryGetValue(node.Name, out int forkX)
                || !laneByBranch.TryGetValue(parent, out ExplorerLane parentLane))
            {
                continue;
            }

            forks.Add(new ExplorerFork(
                node.Name,
                parent,
                forkX,
                parentLane.Y,
                RowY(node.Row),
                node.Color));
        }

        // 5. Merges. A merge commit whose second (or later) parent belongs to ANOTHER lane is
        //    that lane's history folded into this one — draw the link from that parent's
        //    visible node into the merge commit, so you can SEE which branch folded into which
        //    along the time axis. Hashes outside the axis have no visible node to point from.
        Dictionary<string, DagCommit> commitByHash = new (commits.Count, StringComparer.Ordinal);
        foreach (DagCommit commit in commits)
        {
            // TryAdd avoids an exception on a repeated hash; the first occurrence, which is the
            // newest, is the one kept.
            commitByHash.TryAdd(commit.Hash, commit);
        }

        List<ExplorerMerge> merges = new ();
        foreach (ExplorerLane lane in lanes)
        {
            foreach (ExplorerCommit owned in lane.Commits)
            {
                if (!owned.IsMerge || !commitByHash.TryGetValue(owned.Hash, out DagCommit commit))
                {
                    continue;
                }

                // Index 0 is the first parent, which is the line the merge continues, so only the
                // second and later parents are drawn as merges.
                for (int i = 1; i < commit.Parents.Count; i++)
                {
                    string parentHash = commit.Parents[i];
                    if (laneOf.TryGetValue(parentHash, out ExplorerLane sourceLane)
                        && !ReferenceEquals(sourceLane, lane)
                        && col.TryGetValue(parentHash, out int parentCol))
                    {
                        merges.Add(new ExplorerMerge(
                            sourceLane.Branch,
                            lane.Branch,
                            ColX(parentCol),
                            sourceLane.Y,
                            owned.X,
                            lane.Y,
                            sourceLane.Color));
                    }
                }
            }
        }

        // With 3 columns the width is ColX(2)+56 = 44+128+56 = 228. With zero columns it falls
        // back to ColX(0)+56 = 100.
        int width = ColX(Math.Max(col.Count - 1, 0)) + RightPadding;
        // The height takes the row of the last node only, which assumes `nodes` is ordered by
        // ascending Row.
        int height = RowY(nodes[nodes.Count - 1].Row) + LaneHeight;
        return new BranchExplorerCanvas(lanes, forks, merges, width, height, col.Count);
    }
}

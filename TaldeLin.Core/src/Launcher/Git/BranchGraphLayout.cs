/*
 * Lays out local and remote branches as a forest for display. It filters the refs, builds each
 * tip's set of reachable commits as a Bitset, and sorts branches with trunk-like names first and
 * larger histories next. Each branch takes as parent the earlier-sorted branch that leaves the
 * fewest of its commits unshared. First-parent spines then give each branch its own commits and
 * the commit where it leaves its parent. A preorder walk of the forest sets rows and clamped
 * columns, and the nodes go on to BranchExplorerLayout.Compute.
 */
using System.Globalization;
using System.Numerics;

namespace TaldeLin.Core.Launcher.Git;

/// <summary>
/// Lays out branches as a forest. Each branch's parent is the branch that shares the most
/// of its history. Rows follow a preorder walk and columns follow the tree depth.
/// </summary>
public static class BranchGraphLayout
{
    /// <summary>
    /// Depths past this collapse into the last column, so a branch at depth 10 is drawn in column
    /// 7.
    /// </summary>
    public const int MaxColumns = 8;
    public const int DefaultOwnCommitLimit = 25;

    /// <summary>
    /// A name's index here is its trunk rank, so "main" ranks 0 and any unlisted name ranks 5,
    /// after all listed ones.
    /// </summary>
    private static readonly string[] TrunkPreference =
        new[] { "main", "master", "trunk", "develop", "development" };

    private static IReadOnlyList<string> Palette => CommitGraphLayout.Palette;

    public static BranchGraphModel Compute(
        IReadOnlyList<BranchRefInfo> refs,
        IReadOnlyList<DagCommit> commits,
        bool truncated = false,
        string? currentBranch = null,
        int ownCommitLimit = DefaultOwnCommitLimit)
    {
        // With no refs kept, the result has no nodes and a depth of 0, and none of the commit work
        // runs.
        List<BranchRefInfo> kept = SelectRefs(refs);
        if (kept.Count == 0)
            return new BranchGraphModel(
                Array.Empty<BranchNode>(), 0, truncated, BranchExplorerCanvas.Empty);

        var index = new Dictionary<string, int>(commits.Count, StringComparer.Ordinal);
        // TryAdd keeps the first position when a hash appears twice in the commit list.
        for (int i = 0; i < commits.Count; i++) index.TryAdd(commits[i].Hash, i);

        // Per-branch set of every commit reachable from its tip.
        var ancestors = new Bitset[kept.Count];
        for (int i = 0; i < kept.Count; i++)
            ancestors[i] = AncestorsOf(kept[i].TipHash, commits, index);

        // Parent = the earlier-ordered branch that leaves the fewest of this tip's commits
        // unshared; ties favour the longer shared history.
        int[] order = Enumerable.Range(0, kept.Count).ToArray();
        // Sorts by trunk rank, then larger ancestor set first, then local before remote (false
        // sorts before true), then ordinal name. Parents are only searched among earlier
        // positions, so the parent links cannot form a cycle and order[0] is always a root.
        Array.Sort(order, (a, b) =>
        {
            int rank = TrunkRank(kept[a]).CompareTo(TrunkRank(kept[b]));
            if (rank != 0) return rank;
            int count = ancestors[b].Count.CompareTo(ancestors[a].Count);
            if (count != 0) return count;
            int remote = kept[a].IsRemote.CompareTo(kept[b].IsRemote);
            return remote != 0 ? remote : string.CompareOrdinal(kept[a].Name, kept[b].Name);
        });

        int?[] parent = new int?[kept.Count];
        for (int i = 1; i < order.Length; i++)
        {
            int node = order[i];
            Bitset mine = ancestors[node];
            // A tip missing from the commit list has an empty set, so it stays parentless and
            // becomes a root.
            if (mine.Count == 0) continue;
            int? best = null;
            int bestExtra = int.MaxValue, bestShared = -1;
            for (int j = 0; j < i; j++)
            {
                int cand = order[j];
                Bitset theirs = ancestors[cand];
                int shared = mine.IntersectionCount(theirs);
                // A candidate sharing no commits is skipped, and if every candidate is skipped the
                // branch stays a root.
                if (shared == 0) continue;
                int extra = mine.DifferenceCount(theirs);
                // Example: this tip reaches 10 commits, candidate A shares 8 (extra 2) and B
                // shares 9 (extra 1), so B wins. On an equal count the strict comparison keeps the
                // earlier-sorted candidate.
                if (extra < bestExtra || (extra == bestExtra && shared > bestShared))
                {
                    best = cand; bestExtra = extra; bestShared = shared;
                }
            }
            parent[node] = best;
        }

        // The first-parent line from each tip.
        var spine = new List<int>?[kept.Count];
        var spineSet = new HashSet<int>?[kept.Count];
        for (int i = 0; i < kept.Count; i++)
        {
            var line = new List<int>();
            var set = new HashSet<int>();
            if (index.TryGetValue(kept[i].TipHash, out int at))
            {
                // Set.Add fails on a commit already visited, which ends the walk if the
                // first-parent chain loops. The walk also stops at a root commit or at a parent
                // absent from the list.
                while (set.Add(at))
                {
                    line.Add(at);
                    var parents = commits[at].Parents;
                    if (parents.Count == 0 || !index.TryGetValue(parents[0], out int next)) break;
                    at = next;
                }
            }
            spine[i] = line;
            spineSet[i] = set;
        }

        var spineLength = new int[kept.Count];
        var ownCommits = new IReadOnlyList<DagCommit>[kept.Count];
        var pivots = new DagCommit?[kept.Count];
        for (int i = 0; i < kept.Count; i++)
        {
            HashSet<int>? parentSpine = parent[i] is int p ? spineSet[p] : null;
            var own = new List<DagCommit>();
            int count = 0;
            foreach (int bit in spine[i]!)
            {
                // The first spine commit also on the parent's spine becomes the divergence point
                // and is not counted. Example: 40 commits before that point with the default limit
                // gives a count of 40 but keeps only 25 commits.
                if (parentSpine?.Contains(bit) == true) { pivots[i] = commits[bit]; break; }
                count++;
                if (own.Count < ownCommitLimit) own.Add(commits[bit]);
            }
            spineLength[i] = count;
            ownCommits[i] = own;

            // When the two first-parent lines never meet, the divergence point falls back to the
            // lowest-index commit in the list that both tips can reach.
            if (pivots[i] is null && parent[i] is int q)
            {
                Bitset explicitBits = ancestors[i];
                Bitset parentBits = ancestors[q];
                for (int bit = 0; bit < commits.Count; bit++)
                {
                    if (!explicitBits[bit] || !parentBits[bit]) continue;
                    pivots[i] = commits[bit];
                    break;
                }
            }
        }

        // Children, newest tip first; parentless tips become roots.
        var children = new List<int>[kept.Count];
        for (int i = 0; i < kept.Count; i++) children[i] = new List<int>();
        var roots = new List<int>();
        // Walking in sort order makes roots keep that order, while child lists are re-sorted
        // below.
        foreach (int node in order)
        {
            if (parent[node] is int p) children[p].Add(node);
            else roots.Add(node);
        }
        var byDateDesc = new Comparison<int>((a, b) =>
        {
            // TipDate strings are compared ordinally with b before a, so larger strings come
            // first. Equal dates fall back to ascending name.
            int c = string.CompareOrdinal(kept[b].TipDate, kept[a].TipDate);
            return c != 0 ? c : string.CompareOrdinal(kept[a].Name, kept[b].Name);
        });
        foreach (var list in children) list.Sort(byDateDesc);

        // Walk the forest: a preorder walk gives rows and depths.
        var rowOf = new int[kept.Count];
        var depthOf = new int[kept.Count];
        var walk = new List<int>(kept.Count);
        // The row is the node's position in the preorder walk, so every subtree fills consecutive
        // rows below its root.
        void Visit(int node, int depth)
        {
            rowOf[node] = walk.Count;
            depthOf[node] = depth;
            walk.Add(node);
            foreach (int child in children[node]) Visit(child, depth + 1);
        }
        foreach (int root in roots) Visit(root, 0);

        var nodes = new List<BranchNode>(walk.Count);
        int maxDepth = 0;
        foreach (int i in walk)
        {
            int row = rowOf[i];
            int col = Math.Min(depthOf[i], MaxColumns - 1);
            maxDepth = Math.Max(maxDepth, col);

            BranchRefInfo info = kept[i];
            var (ahead, behind) = ParseTrack(info.Track);
            DagCommit? tip = index.TryGetValue(info.TipHash, out int t) ? commits[t] : null;
            // IsCurrent holds only for a local branch whose name equals a non-empty currentBranch.
            nodes.Add(new BranchNode(
                Name: info.Name,
                IsRemote: info.IsRemote,
                IsCurrent: !info.IsRemote && currentBranch is { Length: > 0 } cur && info.Name == cur,
                TipHash: info.TipHash,
                TipShort: tip?.ShortHash ?? ShortenHash(info.TipHash),
                TipSubject: info.TipSubject,
                TipAuthor: info.TipAuthor,
                TipDate: info.TipDate,
                Upstream: info.Upstream,
                Track: info.Track,
                Ahead: ahead,
                Behind: behind,
                Parent: parent[i] is int q ? kept[q].Name : null,
                DivergenceHash: pivots[i]?.Hash,
                DivergenceShort: pivots[i]?.ShortHash,
                OwnCommitCount: spineLength[i],
                OwnCommits: ownCommits[i],
                Depth: depthOf[i],
                Column: col,
                Row: row,
                Color: ColorFor(col)));
        }

        // maxDepth is the largest column after clamping, not the raw tree depth.
        return new BranchGraphModel(nodes, maxDepth, truncated, BranchExplorerLayout.Compute(nodes, commits));
    }

    /// <summary>
    /// For a remote, everything up to the first slash is dropped, so "origin/main" ranks the same
    /// as local "main".
    /// </summary>
    private static int TrunkRank(BranchRefInfo info)
    {
        string name = info.Name;
        if (info.IsRemote)
        {
            int slash = name.IndexOf('/');
            if (slash != -1) name = name[(slash + 1)..];
        }
        int i = Array.IndexOf(TrunkPreference, name);
        return i != -1 ? i : TrunkPreference.Length;
    }

    /// <summary>
    /// All local branches, plus remote-tracking refs that no local branch tracks
    /// and whose name without the remote prefix is not a local branch name.
    /// </summary>
    internal static List<BranchRefInfo> SelectRefs(IReadOnlyList<BranchRefInfo> refs)
    {
        var local = refs.Where(r => !r.IsRemote).ToList();
        var localNames = new HashSet<string>(local.Select(r => r.Name), StringComparer.Ordinal);
        var trackedNames = new HashSet<string>(
            local.Where(r => r.Upstream.Length > 0).Select(r => r.Upstream), StringComparer.Ordinal);
        var kept = new List<BranchRefInfo>(local);
        foreach (BranchRefInfo remote in refs.Where(r => r.IsRemote))
        {
            // A remote named exactly as some local branch's upstream is skipped. So is one like
            // "origin/feature" when a local "feature" exists.
            if (trackedNames.Contains(remote.Name)) continue;
            int slash = remote.Name.IndexOf('/');
            string bare = slash == -1 ? remote.Name : remote.Name[(slash + 1)..];
            if (localNames.Contains(bare)) continue;
            kept.Add(remote);
        }
        return kept;
    }

    /// <summary>
    /// Breadth-first walk over all parents, not just first parents. Parents absent from the index
    /// are ignored, and a tip absent from it yields an empty set.
    /// </summary>
    private static Bitset AncestorsOf(string tipHash, IReadOnlyList<DagCommit> commits, Dictionary<string, int> index)
    {
        var set = new Bitset(commits.Count);
        if (!index.TryGetValue(tipHash, out int start)) return set;
        var queue = new Queue<int>();
        queue.Enqueue(start);
        set.Set(start);
        while (queue.Count > 0)
        {
            int at = queue.Dequeue();
            foreach (string phash in commits[at].Parents)
            {
                if (index.TryGetValue(phash, out int i) && !set[i])
                {
                    set.Set(i);
                    queue.Enqueue(i);
                }
            }
        }
        return set;
    }

    /// <summary>Ahead/behind counts parsed from git's <c>%(upstream:track)</c> output.</summary>
    public static (int Ahead, int Behind) ParseTrack(string track)
    {
        // Example: "[ahead 3, behind 2]" gives (3, 2); a missing label gives 0 for that side.
        if (string.IsNullOrEmpty(track)) return (0, 0);
        return (ReadCount(track, "ahead "), ReadCount(track, "behind "));
    }

    private static int ReadCount(string track, string label)
    {
        int start = track.IndexOf(label, StringComparison.Ordinal);
        if (start == -1) return 0;
        // Reads only the digits right after the label, so a label with no digits after it yields
        // 0.
        int from = start + label.Length, to = from;
        while (to < track.Length && char.IsAsciiDigit(track[to])) to++;
        return to != from ? int.Parse(track[from..to], CultureInfo.InvariantCulture) : 0;
    }

    /// <summary>
    /// Falls back to the ref's own hash when the tip commit is not in the list, cutting it to seven
    /// characters.
    /// </summary>
    private static string ShortenHash(string hash) => hash.Length > 7 ? hash[..7] : hash;
    /// <summary>
    /// Colours repeat once the column passes the palette size, by taking the column modulo the
    /// palette count.
    /// </summary>
    private static string ColorFor(int col) => Palette[col % Palette.Count];
}

/// <summary>Bitset over commit indices, stored in 64-bit words.</summary>
internal sealed class Bitset(int capacity)
{
    /// <summary>
    /// Rounds up to whole 64-bit words and keeps at least one, so capacity 0 gives 1 word and 130
    /// gives 3.
    /// </summary>
    private readonly ulong[] _words = new ulong[(Math.Max(capacity, 1) + 63) / 64];
    private int _count;
    public int Count => _count;
    /// <summary>
    /// Bit 70 is found in word 1 (70 &gt;&gt; 6) at position 6 (70 &amp; 63).
    /// </summary>
    public bool this[int bit] => (_words[bit >> 6] & (1UL << (bit & 63))) != 0;

    public void Set(int bit)
    {
        ref ulong word = ref _words[bit >> 6];
        ulong mask = 1UL << (bit & 63);
        // Setting a bit that is already set returns early, so _count always equals the number of
        // set bits.
        if ((word & mask) != 0) return;
        word |= mask;
        _count++;
    }

    public int DifferenceCount(Bitset other)
    {
        int n = 0;
        for (int i = 0; i < _words.Length; i++)
        {
            // Words that other lacks count as zero, so all of this set's bits there count as
            // different.
            ulong theirs = i < other._words.Length ? other._words[i] : 0;
            n += BitOperations.PopCount(_words[i] & ~theirs);
        }
        return n;
    }

    public int IntersectionCount(Bitset other)
    {
        // Only the words both sets have are compared, since bits past the shorter array cannot be
        // shared.
        int n = 0, words = Math.Min(_words.Length, other._words.Length);
        for (int i = 0; i < words; i++)
            n += BitOperations.PopCount(_words[i] & other._words[i]);
        return n;
    }
}

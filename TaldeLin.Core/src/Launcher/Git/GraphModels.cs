/*
 * These records are the outputs of the three graph layouts and hold only positions, colours and
 * copied commit data. GraphResult is the per-commit row form: one GraphRow per hash, with its
 * column, the lanes passing through that row and the links drawn to other columns.
 * BranchGraphModel is the per-branch form, and it carries a BranchExplorerCanvas of lanes, forks
 * and merges laid out in pixel-like X and Y values.
 */
namespace TaldeLin.Core.Launcher.Git;

// Layout shapes of CommitGraphLayout, BranchGraphLayout and BranchExplorerLayout (pure geometry).

public sealed record GraphCommitInput(string Hash, IReadOnlyList<string> Parents);

/// <summary>
/// FromCol and ToCol are column indexes within the same GraphRow's grid. Colours are plain strings
/// that pass through to the view unchanged.
/// </summary>
public sealed record GraphLink(int FromCol, int ToCol, string Color);

public sealed record GraphPassThrough(int Col, string Color);

public sealed record GraphRow(string Hash, int Col, string DotColor, bool HasParents, IReadOnlyList<GraphPassThrough> PassThroughs, IReadOnlyList<GraphLink> Links);

/// <summary>
/// MaxCol is the highest column any row uses, so the drawn width needs MaxCol + 1 columns.
/// </summary>
public sealed record GraphResult(IReadOnlyList<GraphRow> Rows, int MaxCol);

public sealed record BranchNode(
    string Name,
    bool IsRemote,
    bool IsCurrent,
    string TipHash,
    string TipShort,
    string TipSubject,
    string TipAuthor,
    string TipDate,
    string Upstream,
    string Track,
    int Ahead,
    int Behind,
    string? Parent,
    string? DivergenceHash,
    string? DivergenceShort,
    int OwnCommitCount,
    IReadOnlyList<DagCommit> OwnCommits,
    int Depth,
    int Column,
    int Row,
    string Color);

/// <summary>
/// MaxDepth bounds the Depth values of Nodes. Truncated is carried over from the graph read.
/// </summary>
public sealed record BranchGraphModel(IReadOnlyList<BranchNode> Nodes, int MaxDepth, bool Truncated, BranchExplorerCanvas Explorer);

public sealed record BranchExplorerCanvas(IReadOnlyList<ExplorerLane> Lanes, IReadOnlyList<ExplorerFork> Forks, IReadOnlyList<ExplorerMerge> Merges, int Width, int Height, int ColumnCount)
{
    /// <summary>
    /// Empty is built once and the same instance is returned on every read, with no lanes, forks or
    /// merges and zero size.
    /// </summary>
    public static BranchExplorerCanvas Empty { get; } = new([], [], [], 0, 0, 0);
}

/// <summary>A class (not a struct): the layout tells lanes apart by reference.</summary>
public sealed record ExplorerLane(string Branch, int Row, int Y, int StartX, int EndX, string Color, bool IsRemote, bool IsCurrent, int OwnCommitCount, int HiddenCount, IReadOnlyList<ExplorerCommit> Commits);

public sealed record ExplorerCommit(string Hash, string Short, string Subject, string Author, string Date, int Col, int X, bool IsTip, bool IsMerge);

public sealed record ExplorerFork(string Branch, string ParentBranch, int X, int FromY, int ToY, string Color);

/// <summary>
/// Both endpoints are given as coordinates, so a merge line is drawn without looking up either
/// lane.
/// </summary>
public sealed record ExplorerMerge(string FromBranch, string ToBranch, int FromX, int FromY, int ToX, int ToY, string Color);

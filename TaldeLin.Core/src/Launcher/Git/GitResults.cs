/*
 * Each result record here pairs Ok and Error with a payload, and each one is built only through
 * its two factories. Success sets Ok to true and Error to null. Fail keeps the error and fills
 * every list with an empty one, so a caller can enumerate the lists without a null check.
 */
namespace TaldeLin.Core.Launcher.Git;

// Result shapes of the git read services (GitStatus, GitBranches, GitStash, GitBranchGraph).

public sealed record GitStatusFile(string Xy, string Path, string? OrigPath);

public sealed record GitStatusResult(bool Ok, string? Error, string Branch, string? Upstream, int Ahead, int Behind, IReadOnlyList<GitStatusFile> Files)
{
    public static GitStatusResult Success(string branch, string? upstream, int ahead, int behind, IReadOnlyList<GitStatusFile> files)
        => new(true, null, branch, upstream, ahead, behind, files);

    /// <summary>
    /// On failure Branch is the empty string rather than null, Upstream is null, and both Ahead and
    /// Behind are 0. Read them only when Ok is true.
    /// </summary>
    public static GitStatusResult Fail(string error) => new(false, error, string.Empty, null, 0, 0, []);
}

public sealed record GitBranch(string Name, string Upstream, string Track);

public sealed record GitBranchesResult(bool Ok, string? Error, IReadOnlyList<GitBranch> Branches, IReadOnlyList<string> Remotes, IReadOnlyList<string> Tags)
{
    public static GitBranchesResult Success(IReadOnlyList<GitBranch> branches, IReadOnlyList<string> remotes, IReadOnlyList<string> tags)
        => new(true, null, branches, remotes, tags);

    /// <summary>
    /// Fail empties all three of branches, remotes and tags together, so an empty Remotes list
    /// alone does not tell a failed read from a repository that has no remotes.
    /// </summary>
    public static GitBranchesResult Fail(string error) => new(false, error, [], [], []);
}

public sealed record GitStashEntry(string Ref, string Subject, long Timestamp);

public sealed record GitStashListResult(bool Ok, string? Error, IReadOnlyList<GitStashEntry> Entries)
{
    public static GitStashListResult Success(IReadOnlyList<GitStashEntry> entries) => new(true, null, entries);

    public static GitStashListResult Fail(string error) => new(false, error, []);
}

/// <summary>
/// TipHash ties a ref to a DagCommit.Hash in the same GitBranchGraphResult.
/// </summary>
public sealed record BranchRefInfo(string Name, bool IsRemote, string TipHash, string Upstream, string Track, string TipDate, string TipAuthor, string TipSubject);

public sealed record DagCommit(string Hash, string ShortHash, IReadOnlyList<string> Parents, string Author, string Date, string Subject);

public sealed record GitBranchGraphResult(bool Ok, string? Error, IReadOnlyList<BranchRefInfo> Refs, IReadOnlyList<DagCommit> Commits, bool Truncated)
{
    public static GitBranchGraphResult Success(IReadOnlyList<BranchRefInfo> refs, IReadOnlyList<DagCommit> commits, bool truncated)
        => new(true, null, refs, commits, truncated);

    /// <summary>
    /// A failed graph read reports Truncated as false, so Truncated is meaningful only when Ok is
    /// true.
    /// </summary>
    public static GitBranchGraphResult Fail(string error) => new(false, error, [], [], false);
}

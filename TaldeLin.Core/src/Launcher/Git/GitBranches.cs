/*
 * Lists local branches, remote-tracking refs and tags for a repository with one git for-each-ref
 * call. Each output line is sorted into one of three lists by its full ref prefix. Branches keep
 * their upstream and tracking text, while remotes and tags keep only the short name. A failed
 * command becomes a failure result with text from the runtime.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace TaldeLin.Core.Launcher.Git;

public sealed class GitBranches
{
    /// <summary>
    /// The full refname decides the category, and the short name is what gets stored.
    /// </summary>
    public static readonly IReadOnlyList<string> ForEachRefArgs =
    [
        "for-each-ref",
        "--format=%(refname)%09%(refname:short)%09%(upstream:short)%09%(upstream:track)",
        "refs/heads/",
        "refs/remotes/",
        "refs/tags/",
    ];

    private readonly GitRuntime _runtime;

    public GitBranches(GitRuntime runtime)
    {
        _runtime = runtime;
    }

    public async Task<GitBranchesResult> GetBranchesAsync(string repoPath, CancellationToken ct = default)
    {
        var result = await _runtime.RunAsync(repoPath, ForEachRefArgs, ct: ct).ConfigureAwait(false);
        if (!result.Ok)
        {
            return GitBranchesResult.Fail(GitRuntime.DescribeFailure(result, "git for-each-ref failed"));
        }

        var (branches, remotes, tags) = ParseRefs(result.Stdout);
        return GitBranchesResult.Success(branches, remotes, tags);
    }

    /// <summary>
    /// Lines whose refname has none of the three prefixes are ignored. Remote entries, including
    /// any remote HEAD ref, are kept as listed.
    /// </summary>
    internal static (IReadOnlyList<GitBranch> Branches, IReadOnlyList<string> Remotes, IReadOnlyList<string> Tags) ParseRefs(string stdout)
    {
        var branches = new List<GitBranch>();
        var remotes = new List<string>();
        var tags = new List<string>();

        foreach (var line in SplitLines(stdout))
        {
            var fields = line.Split('\t');
            // Missing fields default to empty, so a truncated line cannot throw here.
            var refname = fields.Length > 0 ? fields[0] : string.Empty;
            var shortName = fields.Length > 1 ? fields[1] : string.Empty;

            if (refname.StartsWith("refs/heads/", System.StringComparison.Ordinal))
            {
                // For example "main", "origin/main" and "[ahead 1]" become the branch name,
                // upstream and tracking text.
                branches.Add(new GitBranch(
                    shortName,
                    fields.Length > 2 ? fields[2] : string.Empty,
                    fields.Length > 3 ? fields[3] : string.Empty));
            }
            else if (refname.StartsWith("refs/remotes/", System.StringComparison.Ordinal))
            {
                remotes.Add(shortName);
            }
            else if (refname.StartsWith("refs/tags/", System.StringComparison.Ordinal))
            {
                tags.Add(shortName);
            }
        }

        return (branches, remotes, tags);
    }

    /// <summary>
    /// Same line splitting as the graph parser: CRLF is tolerated and blank lines are removed.
    /// </summary>
    private static IReadOnlyList<string> SplitLines(string stdout)
        => stdout
            .Split('\n', System.StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.TrimEnd('\r'))
            .Where(line => line.Length > 0)
            .ToList();
}

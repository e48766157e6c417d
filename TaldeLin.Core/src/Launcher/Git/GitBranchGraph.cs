/*
 * Builds a branch and commit graph for a repository by running git for-each-ref and git log at the
 * same time, then parsing their output into ref records and a list of commits. A ref-listing
 * failure fails the whole result. A log failure in a repository without commits still returns the
 * parsed refs, with no commits. The log asks for one commit beyond the cap, so truncation is
 * detected by count alone.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace TaldeLin.Core.Launcher.Git;

public sealed class GitBranchGraph
{
    /// <summary>
    /// Cap on returned commits; the log requests MaxDagCommits + 1 (3001), so receiving 3001
    /// commits means history was cut.
    /// </summary>
    public const int MaxDagCommits = 3000;
    /// <summary>
    /// Fields are tab separated (%09) and the subject comes last, so any tabs inside a subject can
    /// be rejoined by ParseRefs.
    /// </summary>
    public static readonly IReadOnlyList<string> ForEachRefArgs =
    [
        "for-each-ref",
        "--format=%(refname)%09%(objectname)%09%(upstream:short)%09%(upstream:track)%09%(committerdate:iso-strict)%09%(authorname)%09%(contents:subject)",
        "refs/heads/",
        "refs/remotes/",
    ];
    /// <summary>
    /// Records end with \x1e and fields are split by \x1f, control characters that ParseDag splits
    /// on instead of newlines or tabs.
    /// </summary>
    public static readonly IReadOnlyList<string> LogArgs =
    [
        "log",
        "--all",
        "--date-order",
        "-n",
        (MaxDagCommits + 1).ToString(System.Globalization.CultureInfo.InvariantCulture),
        "--pretty=format:%H%x1f%h%x1f%P%x1f%an%x1f%ad%x1f%s%x1e",
        "--date=iso-strict",
    ];
    private const char RecordSeparator = '\u001E';
    private const char FieldSeparator = '\u001F';
    /// <summary>
    /// Number of fields before the subject; shorter lines are skipped, and extra fields belong to
    /// the subject.
    /// </summary>
    private const int RefFixedFieldCount = 6;
    private readonly GitRuntime _runtime;

    public GitBranchGraph(GitRuntime runtime)
    {
        _runtime = runtime;
    }

    public async Task<GitBranchGraphResult> GetBranchGraphAsync(string repoPath, CancellationToken ct = default)
    {
        // Both commands are started before either is awaited, so they run concurrently.
        Task<GitCommandResult> refsTask = _runtime.RunAsync(repoPath, ForEachRefArgs, ct: ct);
        Task<GitCommandResult> logTask = _runtime.RunAsync(repoPath, LogArgs, ct: ct);
        await Task.WhenAll(refsTask, logTask).ConfigureAwait(false);

        var refsResult = await refsTask.ConfigureAwait(false);
        // Refs are checked first, so a refs failure is reported even when the log also failed.
        if (!refsResult.Ok)
        {
            return GitBranchGraphResult.Fail(GitRuntime.DescribeFailure(refsResult, "git for-each-ref failed"));
        }

        var logResult = await logTask.ConfigureAwait(false);
        var refs = ParseRefs(refsResult.Stdout);
        if (!logResult.Ok)
        {
            // git log fails on a repository with no commits yet; that case is reported as success
            // with an empty commit list and truncated false.
            if (IsUnbornHead(logResult))
            {
                return GitBranchGraphResult.Success(refs, System.Array.Empty<DagCommit>(), false);
            }

            return GitBranchGraphResult.Fail(GitRuntime.DescribeFailure(logResult, "git log failed"));
        }

        var commits = ParseDag(logResult.Stdout);
        // With 3001 parsed commits, truncated is true and the list is cut to 3000; exactly 3000
        // gives false.
        var truncated = commits.Count > MaxDagCommits;
        if (truncated)
        {
            commits = commits.Take(MaxDagCommits).ToList();
        }

        return GitBranchGraphResult.Success(refs, commits, truncated);
    }

    private static bool IsUnbornHead(GitCommandResult result)
        => !result.GitNotFound
            && !result.TimedOut
            && result.Stderr.Contains("does not have any commits yet", System.StringComparison.OrdinalIgnoreCase);

    internal static IReadOnlyList<BranchRefInfo> ParseRefs(string stdout)
    {
        var refs = new List<BranchRefInfo>();

        foreach (var line in SplitLines(stdout))
        {
            var fields = line.Split('\t');
            if (fields.Length < RefFixedFieldCount)
            {
                continue;
            }

            var refname = fields[0];
            var isRemote = refname.StartsWith("refs/remotes/", System.StringComparison.Ordinal);
            if (!isRemote && !refname.StartsWith("refs/heads/", System.StringComparison.Ordinal))
            {
                continue;
            }

            // "refs/remotes/origin/main" becomes "origin/main", and "refs/heads/main" becomes
            // "main".
            var name = isRemote
                ? refname["refs/remotes/".Length..]
                : refname["refs/heads/".Length..];
            // Remote symbolic HEAD refs such as "origin/HEAD" are dropped.
            if (isRemote && (name.EndsWith("/HEAD", System.StringComparison.Ordinal) || name == "HEAD"))
            {
                continue;
            }

            // A subject "a\tb" arrives as fields 6 and 7 and is rejoined into "a\tb".
            var subject = fields.Length > RefFixedFieldCount
                ? string.Join('\t', fields.Skip(RefFixedFieldCount))
                : string.Empty;
            refs.Add(new BranchRefInfo(
                name,
                isRemote,
                fields[1],
                fields[2],
                fields[3],
                fields[4],
                fields[5],
                subject));
        }

        return refs;
    }

    internal static List<DagCommit> ParseDag(string stdout)
    {
        var commits = new List<DagCommit>();
        foreach (var record in stdout.Split(RecordSeparator))
        {
            // Strips the line breaks that sit between records, so a trailing separator yields an
            // empty record that is skipped.
            var trimmed = record.Trim('\n', '\r');
            if (trimmed.Length == 0)
            {
                continue;
            }

            var fields = trimmed.Split(FieldSeparator);

            // Missing trailing fields read as empty strings rather than throwing.
            string Field(int index) => index < fields.Length ? fields[index] : string.Empty;

            var parentField = Field(2);
            // A root commit has an empty %P and gets no parents; a merge lists several
            // space-separated hashes.
            var parents = parentField.Length == 0
                ? System.Array.Empty<string>()
                : parentField.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);

            commits.Add(new DagCommit(
                Hash: Field(0),
                ShortHash: Field(1),
                Parents: parents,
                Author: Field(3),
                Date: Field(4),
                Subject: Field(5)));
        }

        return commits;
    }

    /// <summary>
    /// Splits on '\n' and trims '\r', so CRLF output parses the same, and blank lines are dropped.
    /// </summary>
    private static IReadOnlyList<string> SplitLines(string stdout)
        => stdout
            .Split('\n', System.StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.TrimEnd('\r'))
            .Where(line => line.Length > 0)
            .ToList();
}

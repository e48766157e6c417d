/*
 * Runs git through the GitRuntime passed to the constructor and turns the process results into
 * status or write results. The status path runs `git status --porcelain=v2 --branch` and parses
 * its output line by line into a branch name, an upstream, ahead/behind counts and a list of file
 * entries. The stage, unstage, commit, checkout and branch methods check their inputs first:
 * non-empty paths or message, ref names via ValidateRefAsync, or the delete acknowledgement. If a
 * check fails, they return a failed GitWriteResult without starting git. Otherwise they map the
 * process result through ToWriteResult. The runtime field is the only state the methods share.
 */
using System.Globalization;

namespace TaldeLin.Core.Launcher.Git;

/// <summary>
/// Status / stage / commit / branch write-core. Every method delegates to
/// <see cref="GitRuntime"/>. Stage / commit / checkout / branch return
/// <see cref="GitWriteResult"/> — no exceptions on failure.
/// </summary>
public sealed class GitStatus
{
    /// <summary>Verb-pinned <c>git status</c> argv: porcelain v2 with the branch header block.</summary>
    public static readonly IReadOnlyList<string> StatusArgs = ["status", "--porcelain=v2", "--branch"];

    private readonly GitRuntime _runtime;

    public GitStatus(GitRuntime runtime)
    {
        _runtime = runtime;
    }

    /// <summary>Read-only; unrecognised lines are dropped.</summary>
    public async Task<GitStatusResult> GetStatusAsync(string repoPath, CancellationToken ct = default)
    {
        var result = await _runtime.RunAsync(repoPath, StatusArgs, ct: ct).ConfigureAwait(false);
        if (!result.Ok)
        {
            // A non-OK run becomes a failed status result whose message comes from
            // DescribeFailure, with "git status failed" as the fallback text. No parsing is
            // attempted.
            return GitStatusResult.Fail(GitRuntime.DescribeFailure(result, "git status failed"));
        }

        return ParseStatus(result.Stdout);
    }

    internal static GitStatusResult ParseStatus(string stdout)
    {
        // These are the defaults when the matching header is absent: an empty branch, a null
        // upstream (no tracking branch) and zero ahead/behind.
        string branch = string.Empty;
        string? upstream = null;
        int ahead = 0;
        int behind = 0;
        var files = new List<GitStatusFile>();
        foreach (string raw in stdout.Split('\n'))
        {
            if (raw.Length == 0)
            {
                continue;
            }

            // Output is split on '\n' only, so a trailing '\r' is stripped here to make CRLF
            // output parse the same as LF output.
            string line = raw.EndsWith('\r') ? raw[..^1] : raw;
            if (line.Length == 0)
            {
                continue;
            }

            // The first character selects the porcelain v2 record kind. Any other kind, such as
            // '!' ignored entries, matches no case and is dropped.
            switch (line[0])
            {
                case '#':
                    ParseHeaderLine(line, ref branch, ref upstream, ref ahead, ref behind);
                    break;
                case '?':
                    // An untracked line looks like "? new.txt". The path starts at index 2, giving
                    // "new.txt", and the entry is stored with the XY code "??".
                    files.Add(new GitStatusFile("??", line.Length > 2 ? line[2..] : string.Empty, null));
                    break;
                case '1':
                    files.Add(ParseOrdinaryEntry(line));
                    break;
                case '2':
                    files.Add(ParseRenameEntry(line));
                    break;
                case 'u':
                    files.Add(ParseUnmergedEntry(line));
                    break;
            }
        }

        return GitStatusResult.Success(branch, upstream, ahead, behind, files);
    }

    private static void ParseHeaderLine(string line, ref string branch, ref string? upstream, ref int ahead, ref int behind)
    {
        if (line.StartsWith("# branch.head", StringComparison.Ordinal))
        {
            var parts = line.Split(' ');
            // For "# branch.head main", splitting on spaces gives ["#", "branch.head", "main"], so
            // the branch is "main". A value such as "(detached)" is kept as it stands.
            branch = parts.Length > 2 ? parts[2] : string.Empty;
        }
        else if (line.StartsWith("# branch.upstream", StringComparison.Ordinal))
        {
            var parts = line.Split(' ');
            upstream = parts.Length > 2 ? parts[2] : null;
        }
        else if (line.StartsWith("# branch.ab", StringComparison.Ordinal))
        {
            var parts = line.Split(' ');
            // For "# branch.ab +3 -2", ahead parses "+3" to 3 and behind takes the absolute value
            // of -2, giving 2. A token that does not parse becomes 0.
            ahead = parts.Length > 2 ? ParseSignedInt(parts[2]) : 0;
            behind = parts.Length > 3 ? int.Abs(ParseSignedInt(parts[3])) : 0;
        }
    }

    private static int ParseSignedInt(string token)
    {
        return int.TryParse(token, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int value)
            ? value
            : 0;
    }

    private static GitStatusFile ParseOrdinaryEntry(string line)
    {
        // "1 XY <sub> <mH> <mI> <mW> <hH> <hI> <path>" (no tabs, so Split suffices).
        var parts = line.Split(' ', 9);
        string xy = parts.Length > 1 ? parts[1] : string.Empty;
        string path = parts.Length > 8 ? parts[8] : string.Empty;
        return new GitStatusFile(xy, path, null);
    }

    private static GitStatusFile ParseRenameEntry(string line)
    {
        // "2 XY <sub> <mH> <mI> <mW> <hH> <hI> <Xscore> <path>\t<origPath>"
        var parts = line.Split(' ', 10);
        string xy = parts.Length > 1 ? parts[1] : string.Empty;
        string tail = parts.Length > 9 ? parts[9] : string.Empty;
        int tab = tail.IndexOf('\t');
        return tab >= 0
            ? new GitStatusFile(xy, tail[..tab], tail[(tab + 1)..])
            : new GitStatusFile(xy, tail, null);
    }

    private static GitStatusFile ParseUnmergedEntry(string line)
    {
        // "u XY <sub> <m1> <m2> <m3> <mW> <h1> <h2> <h3> <path>"
        var parts = line.Split(' ', 11);
        string xy = parts.Length > 1 ? parts[1] : string.Empty;
        string path = parts.Length > 10 ? parts[10] : string.Empty;
        return new GitStatusFile(xy, path, null);
    }

    public async Task<GitWriteResult> StageAsync(string repoPath, IReadOnlyList<string> paths, CancellationToken ct = default)
    {
        // An empty list is rejected before any git process starts.
        if (paths.Count == 0)
        {
            return GitWriteResult.Fail("paths must be a non-empty list");
        }

        // The "--" ends option parsing, so a path beginning with '-' is taken as a path, not a
        // flag.
        var args = new List<string> { "add", "--" };
        args.AddRange(paths);
        var result = await _runtime.RunAsync(repoPath, args, ct: ct).ConfigureAwait(false);
        return GitRuntime.ToWriteResult(result, "git add failed");
    }

    public async Task<GitWriteResult> UnstageAsync(string repoPath, IReadOnlyList<string> paths, CancellationToken ct = default)
    {
        if (paths.Count == 0)
        {
            return GitWriteResult.Fail("paths must be a non-empty list");
        }

        // `restore --staged` resets the index entries for the paths and leaves the working tree as
        // it is.
        var args = new List<string> { "restore", "--staged", "--" };
        args.AddRange(paths);
        var result = await _runtime.RunAsync(repoPath, args, ct: ct).ConfigureAwait(false);
        return GitRuntime.ToWriteResult(result, "git restore --staged failed");
    }

    public async Task<GitWriteResult> CommitAsync(string repoPath, string message, CancellationToken ct = default)
    {
        // Whitespace-only messages are rejected as well as empty ones.
        if (string.IsNullOrWhiteSpace(message))
        {
            return GitWriteResult.Fail("message must be a non-empty string");
        }

        // The message travels as a single argv element after -m, whatever spaces or newlines it
        // contains.
        var result = await _runtime.RunAsync(repoPath, ["commit", "-m", message], ct: ct).ConfigureAwait(false);
        return GitRuntime.ToWriteResult(result, "git commit failed");
    }

    /// <summary>
    /// The {0} placeholder receives the name that failed validation.
    /// </summary>
    private const string InvalidRefFormat = "invalid branch/ref name: {0}";

    public async Task<GitWriteResult> CheckoutAsync(string repoPath, string branch, CancellationToken ct = default)
    {
        if (!await _runtime.ValidateRefAsync(repoPath, branch, ct).ConfigureAwait(false))
        {
            return GitWriteResult.Fail(string.Format(InvalidRefFormat, branch));
        }

        // The trailing "--" makes git read the branch as a revision, never as a file path.
        var result = await _runtime.RunAsync(repoPath, ["checkout", branch, "--"], ct: ct).ConfigureAwait(false);
        return GitRuntime.ToWriteResult(result, "git checkout failed");
    }

    public async Task<GitWriteResult> CreateBranchAsync(string repoPath, string name, bool checkout = false, string? startPoint = null, CancellationToken ct = default)
    {
        if (!await _runtime.ValidateRefAsync(repoPath, name, ct).ConfigureAwait(false))
        {
            return GitWriteResult.Fail(string.Format(InvalidRefFormat, name));
        }

        // The start point is validated only when one is given. When it is null, git branches from
        // HEAD.
        if (startPoint is not null && !await _runtime.ValidateRefAsync(repoPath, startPoint, ct).ConfigureAwait(false))
        {
            return GitWriteResult.Fail(string.Format(InvalidRefFormat, startPoint));
        }

        string[] createArgs = startPoint is null ? ["branch", name] : ["branch", name, startPoint];
        var createResult = await _runtime.RunAsync(repoPath, createArgs, ct: ct).ConfigureAwait(false);
        if (!createResult.Ok)
        {
            return GitRuntime.ToWriteResult(createResult, "git branch failed");
        }

        if (!checkout)
        {
            return GitRuntime.ToWriteResult(createResult, "git branch failed");
        }

        // Checkout runs only after the create step succeeded. If checkout then fails, the new
        // branch remains and only the checkout failure is returned.
        var checkoutResult = await _runtime.RunAsync(repoPath, ["checkout", name], ct: ct).ConfigureAwait(false);
        return GitRuntime.ToWriteResult(checkoutResult, "git checkout failed");
    }

    public async Task<GitWriteResult> RenameBranchAsync(string repoPath, string from, string to, CancellationToken ct = default)
    {
        if (!await _runtime.ValidateRefAsync(repoPath, from, ct).ConfigureAwait(false))
        {
            return GitWriteResult.Fail(string.Format(InvalidRefFormat, from));
        }

        // Both names must pass validation before the rename runs, and the first failing name is
        // the one reported.
        if (!await _runtime.ValidateRefAsync(repoPath, to, ct).ConfigureAwait(false))
        {
            return GitWriteResult.Fail(string.Format(InvalidRefFormat, to));
        }

        var result = await _runtime.RunAsync(repoPath, ["branch", "-m", from, to], ct: ct).ConfigureAwait(false);
        return GitRuntime.ToWriteResult(result, "git branch rename failed");
    }

    public async Task<GitWriteResult> DeleteBranchAsync(string repoPath, string name, bool force = false, bool acknowledged = false, CancellationToken ct = default)
    {
        // The acknowledgement is checked before ref validation, so an unacknowledged call never
        // invokes git.
        if (!acknowledged)
        {
            return GitWriteResult.Fail("branch delete requires explicit acknowledgement");
        }

        if (!await _runtime.ValidateRefAsync(repoPath, name, ct).ConfigureAwait(false))
        {
            return GitWriteResult.Fail(string.Format(InvalidRefFormat, name));
        }

        // With -d, git refuses to delete a branch that is not merged. With -D, it deletes the
        // branch regardless.
        string deleteFlag = force ? "-D" : "-d";
        var result = await _runtime.RunAsync(repoPath, ["branch", deleteFlag, name], ct: ct).ConfigureAwait(false);
        return GitRuntime.ToWriteResult(result, "git branch delete failed");
    }
}

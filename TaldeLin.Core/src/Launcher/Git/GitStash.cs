/*
 * Runs git stash commands through a shared runtime and wraps each outcome in a result object.
 * Listing requests a unit-separator-delimited format and parses each line into an entry. Push,
 * apply and drop return write results, and each git call passes its own default failure message.
 * Apply and drop check the stash reference against a strict pattern before git runs, and drop also
 * refuses unless the caller acknowledges it.
 */
namespace TaldeLin.Core.Launcher.Git;

using System.Text.RegularExpressions;

/// <summary>
/// Stash operation surface: list, push, apply, drop. All ride on
/// <see cref="GitRuntime"/>.
/// </summary>
public sealed partial class GitStash
{
    private readonly GitRuntime _runtime;

    public GitStash(GitRuntime runtime)
    {
        this._runtime = runtime;
    }

    /// <summary>Lists stash entries, newest first (<c>stash@{0}</c>).</summary>
    public async Task<GitStashListResult> GetStashListAsync(string repoPath, CancellationToken ct = default)
    {
        GitCommandResult r = await this._runtime.RunAsync(
            repoPath,
            ["stash", "list", "--format=%gd%x1f%gs%x1f%at"],
            ct: ct).ConfigureAwait(false);
        if (!r.Ok)
        {
            return GitStashListResult.Fail(GitRuntime.DescribeFailure(r, "git stash list failed"));
        }

        return GitStashListResult.Success(ParseStashList(r.Stdout));
    }

    internal static IReadOnlyList<GitStashEntry> ParseStashList(string stdout)
    {
        var entries = new List<GitStashEntry>();
        string[] lines = stdout.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        foreach (string raw in lines)
        {
            string line = raw.TrimEnd('\r');
            if (line.Length == 0)
            {
                continue;
            }

            // `%gd%x1f%gs%x1f%at` = ref <US> subject <US> unix timestamp.
            string[] parts = line.Split('\x1f');
            // A missing or non-numeric timestamp field yields 0. For example, "stash@{1}", US,
            // "WIP on dev", US, "123" becomes ref stash@{1}, subject "WIP on dev" and timestamp
            // 123.
            long timestamp = parts.Length > 2 && long.TryParse(parts[2], out long t) ? t : 0;
            // Lines with fewer than three fields still produce an entry, with empty strings for
            // the missing ref or subject instead of an index error.
            entries.Add(new GitStashEntry(parts.Length > 0 ? parts[0] : string.Empty, parts.Length > 1 ? parts[1] : string.Empty, timestamp));
        }

        return entries;
    }

    /// <summary>Stashes the working tree; <paramref name="message"/> labels the entry.</summary>
    public async Task<GitWriteResult> StashPushAsync(string repoPath, string? message = null, CancellationToken ct = default)
    {
        List<string> args = ["stash", "push"];
        // A null or empty message adds no -m flag, so git applies its own default label.
        if (!string.IsNullOrEmpty(message))
        {
            args.AddRange(["-m", message]);
        }

        return GitRuntime.ToWriteResult(
            await this._runtime.RunAsync(repoPath, args, ct: ct).ConfigureAwait(false),
            "git stash push failed");
    }

    /// <summary>Applies (keeps) the stash at <paramref name="stashRef"/>.</summary>
    public async Task<GitWriteResult> StashApplyAsync(string repoPath, string stashRef, CancellationToken ct = default)
    {
        // Only values like stash@{2} reach git; something like "stash@{x}" or a value starting
        // with a dash fails here without running a command.
        if (!StashRefPattern().IsMatch(stashRef))
        {
            return GitWriteResult.Fail($"invalid stash reference: {stashRef}", null, null, null);
        }

        return GitRuntime.ToWriteResult(
            await this._runtime.RunAsync(repoPath, ["stash", "apply", stashRef], ct: ct).ConfigureAwait(false),
            "git stash apply failed");
    }

    /// <summary>Drops the stash at <paramref name="stashRef"/> (destructive; needs <paramref name="acknowledged"/>).</summary>
    public async Task<GitWriteResult> StashDropAsync(string repoPath, string stashRef, bool acknowledged = false, CancellationToken ct = default)
    {
        // The acknowledgement check runs first, so an unacknowledged call fails even when the
        // reference is malformed.
        if (!acknowledged)
        {
            return GitWriteResult.Fail("stash drop requires explicit acknowledgement", null, null, null);
        }

        if (!StashRefPattern().IsMatch(stashRef))
        {
            return GitWriteResult.Fail($"invalid stash reference: {stashRef}", null, null, null);
        }

        return GitRuntime.ToWriteResult(
            await this._runtime.RunAsync(repoPath, ["stash", "drop", stashRef], ct: ct).ConfigureAwait(false),
            "git stash drop failed");
    }

    /// <summary>
    /// The anchored pattern needs the literal stash@{ prefix, one or more digits and a closing
    /// brace, with no other text.
    /// </summary>
    [GeneratedRegex(@"^stash@\{\d+\}$")]
    private static partial Regex StashRefPattern();
}

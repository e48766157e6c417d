#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaldeLin.Core.Launcher.Git;

/// <summary>
/// Pure classification + copy for the git view's activity indicator.
/// Anything that doesn't appear in the read-only allowlist is treated as a write.
/// </summary>
public static class GitActivity
{
    /// <summary>Any of these is a safe, read-only query — never a write.</summary>
    private static readonly HashSet<string> ReadVerbs = new(StringComparer.Ordinal)
    {
        "status", "log", "for-each-ref", "diff", "show", "rev-parse", "rev-list",
        "merge-base", "symbolic-ref", "check-ref-format", "cat-file", "ls-files",
        "remote",
    };

    /// <summary>
    /// These talk to a server.
    /// </summary>
    private static readonly HashSet<string> NetworkVerbs = new(StringComparer.Ordinal)
    {
        "fetch", "pull", "push", "clone",
    };

    /// <summary>
    /// Network comes before read and write because fetch, pull, push and clone also write locally.
    /// An empty argument list counts as a read.
    /// </summary>
    public static GitActivityKind Classify(IReadOnlyList<string> args)
    {
        if (args.Count == 0) return GitActivityKind.Read;

        var verb = args[0];
        if (NetworkVerbs.Contains(verb)) return GitActivityKind.Network;

        // `git stash list` / a bare `git branch` are reads; every other
        // stash form here is a write.
        if (verb == "stash") return Sub(args, 1) == "list" ? GitActivityKind.Read : GitActivityKind.Write;
        // If branch has any further argument, such as a name or -d, it falls through to write,
        // because "branch" is not in ReadVerbs.
        if (verb == "branch" && args.Count == 1) return GitActivityKind.Read;

        return ReadVerbs.Contains(verb) ? GitActivityKind.Read : GitActivityKind.Write;
    }

    /// <summary>
    /// Generic, phrase-level description for whatever just started running.
    /// </summary>
    public static string Describe(IReadOnlyList<string> args)
    {
        if (args.Count == 0) return "Running git";

        switch (args[0])
        {
            case "fetch":  return "Fetching from remote";
            case "pull":   return "Pulling from remote";
            case "push":   return DescribePush(args);
            case "commit": return "Committing";
            case "checkout":
            {
                var who = LastOperand(args);
                return who is { Length: > 0 } ? $"Checking out {who}" : "Checking out";
            }
            case "merge":
                // A bare "merge" or one with only flags has no operand, so the plain phrase is
                // used.
                return Sub(args, 1) == "--abort" ? "Aborting merge"
                     : LastOperand(args) is { Length: > 0 } mergeWho ? $"Merging {mergeWho}" : "Merging";
            case "branch":  return DescribeBranch(args);
            case "add":     return "Staging changes";
            case "restore": return "Unstaging changes";
            case "stash":
                return Sub(args, 1) switch { "apply" => "Applying stash", "drop" => "Dropping stash", "list" => "Reading stashes", _ => "Stashing changes" };
            case "status":        return "Reading status";
            case "log":           return "Reading history";
            case "for-each-ref":  return "Reading branches";
            case "diff":          return "Reading diff";
            default:              return $"Running git {args[0]}";
        }
    }

    private static string DescribePush(IReadOnlyList<string> args)
    {
        // The branch is the last operand.
        var branch = LastOperand(args);
        // args.Count > 2 means both a remote and a branch were given. With "push origin" alone,
        // "origin" would be the last operand, so it is not shown as the branch.
        return branch is { Length: > 0 } && args.Count > 2 ? $"Pushing {branch}" : "Pushing to remote";
    }

    /// <summary>Last non-empty, non-option token — for `<verb> <flag...> <target>` command shapes.</summary>
    private static string LastOperand(IReadOnlyList<string> args)
    {
        // This stops before index 0 so the verb itself is never returned. It returns null when
        // every token after the verb is an option or empty.
        for (int i = args.Count - 1; i >= 1; i--)
        {
            var arg = args[i];
            if (arg.Length > 0 && !arg.StartsWith('-')) return arg;
        }
        return null;
    }

    private static string DescribeBranch(IReadOnlyList<string> args)
    {
        var sub = Sub(args, 1);
        var name = Sub(args, 2);
        return sub switch
        {
            "-m" => "Renaming branch",
            "-d" or "-D" => name is { Length: > 0 } ? $"Deleting branch {name}" : "Deleting branch",
            _ => sub is { Length: > 0 } ? $"Creating branch {sub}" : "Reading branches",
        };
    }

    private static string Sub(IReadOnlyList<string> args, int index) =>
        index < args.Count ? args[index] : null;

    /// <summary>
    /// Pulls a "phase name" and percent out of one stderr/stdout line git emitted
    /// during fetch/pull/push, e.g. "remote: Counting objects: 42% (10/24)" —
    /// returns (null, null) for anything that doesn't have that shape. Conservative
    /// on purpose: any phase wording that doesn't start with an ASCII digit right
    /// after "phase: " is treated as noise rather than guessed at.
    /// </summary>
    public static (string Phase, int? Percent) ParseProgress(string line)
    {
        var trimmed = line.Trim();
        if (trimmed.Length == 0) return (null, null);

        // Server-side progress lines are prefixed with "remote:"; that prefix is removed so the
        // phase starts at the first character.
        if (trimmed.StartsWith("remote:", StringComparison.Ordinal))
            trimmed = trimmed["remote:".Length..].Trim();

        int colon = trimmed.IndexOf(':');
        // colon <= 0 also rejects lines that start with ':', which have an empty phase.
        if (colon <= 0) return (null, null);

        var phase = trimmed[..colon].Trim();
        // The phase may contain only letters, spaces and hyphens, so "error: 3 files" passes but
        // "path/x: 12%" does not.
        if (phase.Length == 0 || !phase.All(c => char.IsLetter(c) || c == ' ' || c == '-')) return (null, null);

        var rest = trimmed[(colon + 1)..];
        var restStart = rest.TrimStart();
        if (restStart.Length == 0 || !char.IsAsciiDigit(restStart[0])) return (null, null);

        // The index is taken from the untrimmed rest so it lines up with the digit scan below. For
        // ": 42% (10/24)" the search finds the '%' after 42.
        int percentIdx = rest.IndexOf('%');
        if (percentIdx <= 0) return (phase, null);

        int end = percentIdx;
        int start = end;
        while (start > 0 && char.IsAsciiDigit(rest[start - 1])) start--;
        // A '%' with no digit right before it, as in "abc%", gives the phase without a percent.
        if (start == end) return (phase, null);

        // NumberStyles.None accepts digits only. A run too long to fit an int fails to parse and
        // gives null, and values over 100 are capped at 100.
        return int.TryParse(rest[start..end], System.Globalization.NumberStyles.None,
                System.Globalization.CultureInfo.InvariantCulture, out int value)
            ? (phase, Math.Clamp(value, 0, 100))
            : (phase, null);
    }
}

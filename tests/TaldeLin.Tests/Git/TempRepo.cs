/*
 * Runs git as a child process in a fresh temp directory and fails the calling test on any non-zero
 * exit. Every call is stamped with a date one minute later than the previous call, so commit order
 * and timestamps do not depend on the wall clock.
 */
using System.Diagnostics;

namespace TaldeLin.Tests.Git;

/// <summary>A throw-away repository (local identity, branch main, fixed increasing dates) removed on dispose.</summary>
internal sealed class TempRepo : IDisposable
{
    /// <summary>
    /// Counts git calls, not commits. Every call advances the stamped date, including config and
    /// rev-parse calls.
    /// </summary>
    private int _tick;

    public TempRepo(bool bare = false)
    {
        Dir = Directory.CreateTempSubdirectory("taldelin-git-").FullName;
        Git(bare ? ["init", "--bare", "-b", "main"] : ["init", "-b", "main"]);
        Git("config", "user.name", "Test");
        Git("config", "user.email", "test@example.com");
        Git("config", "commit.gpgsign", "false");
    }

    public string Dir { get; }

    public string Git(params string[] args)
    {
        var psi = new ProcessStartInfo("git") { WorkingDirectory = Dir, RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (string arg in args) psi.ArgumentList.Add(arg);
        // git's raw date form is seconds since the Unix epoch plus a UTC offset. The first call
        // gets the base plus 60, the second the base plus 120, and so on.
        string date = $"{1700000000 + (++_tick * 60)} +0000";
        psi.Environment["GIT_AUTHOR_DATE"] = date;
        psi.Environment["GIT_COMMITTER_DATE"] = date;
        using var p = Process.Start(psi)!;
        string stdout = p.StandardOutput.ReadToEnd();
        string stderr = p.StandardError.ReadToEnd();
        p.WaitForExit();
        Assert.True(p.ExitCode == 0, $"git {string.Join(' ', args)}: {stderr}");
        // Trimmed so that rev-parse returns a bare hash that tests can compare or slice directly.
        return stdout.Trim();
    }

    public void Write(string file, string text) => File.WriteAllText(Path.Combine(Dir, file), text);

    /// <summary>Writes, stages and commits one file; returns the new commit's hash.</summary>
    public string Commit(string file, string message)
    {
        Write(file, message + "\n");
        Git("add", file);
        Git("commit", "-m", message);
        return Git("rev-parse", "HEAD");
    }

    public void Dispose() => Directory.Delete(Dir, recursive: true);
}

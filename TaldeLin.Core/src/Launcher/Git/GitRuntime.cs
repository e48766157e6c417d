using System.ComponentModel;
using System.Diagnostics;
using System.Text;

namespace TaldeLin.Core.Launcher.Git;

/// <summary>
/// Runs git as a child process with the argv given (no shell) and reports the outcome as a
/// <see cref="GitCommandResult"/>; a failed, missing or timed-out git never throws.
/// </summary>
public sealed class GitRuntime
{
    private static readonly TimeSpan DefaultTimeout = TimeSpan.FromMinutes(2);

    private readonly string _gitExecutable;

    public GitRuntime(string gitExecutable = "git")
    {
        _gitExecutable = gitExecutable;
    }

    public async Task<GitCommandResult> RunAsync(string repoPath, IReadOnlyList<string> args, TimeSpan? timeout = null, CancellationToken ct = default)
    {
        var startInfo = new ProcessStartInfo(_gitExecutable)
        {
            WorkingDirectory = repoPath,
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = Encoding.UTF8,
            StandardErrorEncoding = Encoding.UTF8,
        };
        foreach (string arg in args)
        {
            startInfo.ArgumentList.Add(arg);
        }

        // No credential prompts, and English messages so stderr checks such as IsUnbornHead hold.
        startInfo.Environment["GIT_TERMINAL_PROMPT"] = "0";
        startInfo.Environment["LC_ALL"] = "C";

        using var process = new Process { StartInfo = startInfo };
        try
        {
            process.Start();
        }
        catch (Exception ex) when (ex is Win32Exception or InvalidOperationException)
        {
            // A missing working directory fails the start the same way a missing git does.
            return Directory.Exists(repoPath)
                ? new GitCommandResult(null, string.Empty, ex.Message, GitNotFound: true)
                : new GitCommandResult(null, string.Empty, $"directory not found: {repoPath}");
        }

        process.StandardInput.Close();
        Task<string> stdout = process.StandardOutput.ReadToEndAsync(CancellationToken.None);
        Task<string> stderr = process.StandardError.ReadToEndAsync(CancellationToken.None);
        using var limit = CancellationTokenSource.CreateLinkedTokenSource(ct);
        limit.CancelAfter(timeout ?? DefaultTimeout);
        bool timedOut = false;
        try
        {
            await process.WaitForExitAsync(limit.Token).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
            process.Kill(entireProcessTree: true);
            ct.ThrowIfCancellationRequested();
            timedOut = true;
        }

        string output = await stdout.ConfigureAwait(false);
        string error = await stderr.ConfigureAwait(false);
        return timedOut
            ? new GitCommandResult(null, output, error, TimedOut: true)
            : new GitCommandResult(process.ExitCode, output, error);
    }

    /// <summary>Format check only (the name need not exist): <c>git check-ref-format --branch</c>.</summary>
    public async Task<bool> ValidateRefAsync(string repoPath, string name, CancellationToken ct = default)
    {
        if (string.IsNullOrWhiteSpace(name) || name.StartsWith('-'))
        {
            return false;
        }

        // Only a git run that exited non-zero marks the name bad; when git did not run, the caller
        // goes on and fails with the reason its own run gives.
        var result = await RunAsync(repoPath, ["check-ref-format", "--branch", name], ct: ct).ConfigureAwait(false);
        return result.ExitCode is null or 0;
    }

    public static string DescribeFailure(GitCommandResult result, string fallback)
    {
        if (result.GitNotFound)
        {
            return "git executable not found";
        }

        if (result.TimedOut)
        {
            return "git timed out";
        }

        string stderr = result.Stderr.Trim();
        return stderr.Length > 0 ? stderr : $"{fallback} (exit {result.ExitCode})";
    }

    public static GitWriteResult ToWriteResult(GitCommandResult result, string fallback)
        => result.Ok
            ? GitWriteResult.Success(result.Stdout, result.Stderr, result.ExitCode)
            : GitWriteResult.Fail(DescribeFailure(result, fallback), result.Stdout, result.Stderr, result.ExitCode);
}

/// <summary>Outcome of one git run; <see cref="ExitCode"/> is null when git never ran to exit.</summary>
public sealed record GitCommandResult(int? ExitCode, string Stdout, string Stderr, bool GitNotFound = false, bool TimedOut = false)
{
    public bool Ok => ExitCode == 0 && !GitNotFound && !TimedOut;
}

public sealed record GitWriteResult(bool Ok, string? Error, string? Stdout, string? Stderr, int? ExitCode)
{
    public static GitWriteResult Success(string stdout, string stderr, int? exitCode) => new(true, null, stdout, stderr, exitCode);

    public static GitWriteResult Fail(string error, string? stdout = null, string? stderr = null, int? exitCode = null)
        => new(false, error, stdout, stderr, exitCode);
}

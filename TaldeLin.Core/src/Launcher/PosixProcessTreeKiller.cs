using System.Diagnostics;

namespace TaldeLin.Core.Launcher;

/// <summary>Kills a process and all its descendants (SIGKILL) on Linux and macOS.</summary>
public sealed class PosixProcessTreeKiller : IProcessTreeKiller
{
    public Task KillTreeAsync(int pid, CancellationToken ct = default)
    {
        try
        {
            using var process = Process.GetProcessById(pid);
            process.Kill(entireProcessTree: true);
        }
        catch (Exception ex) when (ex is ArgumentException or InvalidOperationException)
        {
            // Already gone.
        }

        return Task.CompletedTask;
    }
}

/*
 * Runs taskkill with /T for the whole tree and /F to force it, then waits for taskkill to exit.
 * Its exit code is not read, so a PID that no longer exists ends quietly.
 */
using System.Diagnostics;

namespace TaldeLin.Core.Launcher;

/// <summary>Kills a process and all its descendants with <c>taskkill /T /F</c> on Windows.</summary>
public sealed class WindowsProcessTreeKiller : IProcessTreeKiller
{
    public async Task KillTreeAsync(int pid, CancellationToken ct = default)
    {
        var psi = new ProcessStartInfo("taskkill") { UseShellExecute = false, CreateNoWindow = true };
        foreach (var arg in new[] { "/PID", pid.ToString(), "/T", "/F" })
        {
            psi.ArgumentList.Add(arg);
        }

        using var process = Process.Start(psi);
        if (process is not null)
        {
            // Cancelling ct ends only this wait, by throwing OperationCanceledException.
            await process.WaitForExitAsync(ct).ConfigureAwait(false);
        }
    }
}

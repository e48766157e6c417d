using System.Diagnostics;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// <see cref="Process.StartTime"/> (UTC) for a live PID, or <c>null</c> when it has exited or cannot
/// be read. Local time is never returned.
/// </summary>
public sealed class SystemRunningProcessInspector : IRunningProcessInspector
{
    public DateTime? StartedAtUtc(int pid)
    {
        try
        {
            // A PID can be reused, so the start time read here is what callers use to tell
            // instances apart.
            using var process = Process.GetProcessById(pid);
            return process.HasExited ? null : process.StartTime.ToUniversalTime();
        }
        catch (ArgumentException)
        {
            return null; // no such process
        }
        catch (InvalidOperationException)
        {
            // Also returned when HasExited or StartTime cannot be read for an existing PID.
            return null;
        }
        catch (SystemException)
        {
            // Any other system failure reading the process counts as unreadable, not alive.
            return null;
        }
    }
}

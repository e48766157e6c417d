namespace TaldeLin.Core.Launcher;

// Inspect a running process for its OS start time. Returns null when the
// process has exited.
public interface IRunningProcessInspector
{
    /// <summary>
    /// A null result means the process has already exited.
    /// </summary>
    DateTime? StartedAtUtc(int pid);
}

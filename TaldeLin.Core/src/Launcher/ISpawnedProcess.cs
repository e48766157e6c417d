namespace TaldeLin.Core.Launcher;

// Handle for a process the supervisor spawned.
public interface ISpawnedProcess
{
    // OS-assigned process id; null if spawn failed before PID was assigned.
    int? Pid { get; }
}

namespace TaldeLin.Core.Launcher;

// Kills a process together with its child processes.
public interface IProcessTreeKiller
{
    /// <summary>
    /// Child processes are killed along with the given PID.
    /// </summary>
    Task KillTreeAsync(int pid, CancellationToken ct = default);
}

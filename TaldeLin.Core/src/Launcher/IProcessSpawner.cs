namespace TaldeLin.Core.Launcher;

// OS-process seam. Each host adapter wraps the OS-specific process-launch
// APIs so the launcher logic stays agnostic to them.
public interface IProcessSpawner
{
    // Spawn a child process. The returned handle exposes its PID; output and
    // exit are reported through the callbacks.
    ISpawnedProcess Spawn(
        string fileName,
        IReadOnlyList<string> arguments,
        string workingDirectory,
        IReadOnlyDictionary<string, string>? environment,
        Action<string> onStdout,
        Action<string> onStderr,
        Action<int, string?> onExit);
}

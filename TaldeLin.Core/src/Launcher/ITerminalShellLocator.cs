namespace TaldeLin.Core.Launcher;

// Enumerates the current user's interactive terminal shells plus their foreground command.
public interface ITerminalShellLocator
{
    /// <summary>
    /// Each result pairs a shell process with its current foreground command.
    /// </summary>
    Task<IReadOnlyList<TerminalShellProcess>> FindAsync(CancellationToken ct = default);
}

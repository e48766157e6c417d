namespace TaldeLin.Core.Launcher.Git;

// Spawns an interactive terminal window the user can type git commands into next.
public interface ITerminalProcessLauncher
{
    // Best-effort. Returns true if the spawn was issued; false on any platform / file-system failure the caller can fall back to a friendly
    // hint. Doesn't wait for the shell to exit. commandTokens is one already-split argv (token[0] = program) run INSTEAD of an interactive
    // shell - the terminal window exits when it finishes.
    bool Launch(string workingDirectory, string windowName, string? title = null, IReadOnlyList<string>? commandTokens = null);
}

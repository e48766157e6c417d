namespace TaldeLin.Core.Launcher;

// Spawns an editor (VS Code, cursor, windsurf, Visual Studio) as a detached
// process. Argument tokens are passed to the executable verbatim with no
// shell parsing.
public interface IEditorProcessLauncher
{
    /// <summary>
    /// Each argument token reaches the executable verbatim, so callers must not add shell quoting.
    /// </summary>
    bool Launch(string executable, IReadOnlyList<string> arguments);
}

namespace TaldeLin.Core.Launcher;

// Editor-launch flavours the workspace row's Edit pill dispatches on.
// Code opens in VS Code (or a compatible editor), VisualStudio opens the .sln
// in Visual Studio.
public enum EditorKind
{
    /// <summary>
    /// The Edit pill dispatches on this value, so a new member needs a matching launch path.
    /// </summary>
    Code,
    VisualStudio
}

namespace TaldeLin.Core.Launcher.Git;

// Tab strip shown above the git content.
public enum GitTab
{
    /// <summary>
    /// Member order matches the order of the visible tab strip.
    /// </summary>
    History,
    Changes,
    Branches
}

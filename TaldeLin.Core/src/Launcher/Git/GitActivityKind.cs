namespace TaldeLin.Core.Launcher.Git;

// Loose categorisation of git invocations for the activity strip. Used
// to pick the indicator color.
public enum GitActivityKind
{
    /// <summary>
    /// Only the indicator color depends on this value, so the categories stay deliberately coarse.
    /// </summary>
    Read,
    Write,
    Network
}

namespace TaldeLin.Core.Launcher.Git;

// View mode for the diff surface. The shell's parent picks which kind
// to fetch; the diff viewer just renders whatever's given.
public enum GitDiffKind
{
    // Server returns numStat rows only - one per changed file with
    // adds/dels counts and status (modified/added/deleted/renamed/binary).
    // Cheap; used to populate the icon list before any per-file fetch.
    Summary,

    // Server returns the raw unified diff for one file.
    File
}

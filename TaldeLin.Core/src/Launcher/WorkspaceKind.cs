namespace TaldeLin.Core.Launcher;

/// <summary>
/// Workspace classification emitted by the filesystem walk. Drives lifecycle UI and git workplane filters.
/// </summary>
public enum WorkspaceKind
{
    /// <summary>
    /// Unknown is the classification for workspaces the filesystem walk cannot place.
    /// </summary>
    Frontend = 0,
    Backend = 1,
    Mobile = 2,
    Infra = 3,
    Package = 4,
    Unknown = 5
}

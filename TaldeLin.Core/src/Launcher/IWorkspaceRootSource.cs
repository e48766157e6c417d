namespace TaldeLin.Core.Launcher;

// The workspace root directory that service-side walks start from.
public interface IWorkspaceRootSource
{
    /// <summary>
    /// Service-side directory walks start from this root.
    /// </summary>
    string Root { get; }
}

namespace TaldeLin.Core.Workspace;

// Thin handle on the local machine's identity. Three values: a stable per-machine id, the
// user-recognizable machine name, and the OS family string.
public interface IMachineIdentity
{
    /// <summary>
    /// The per-machine id is expected to stay stable across runs.
    /// </summary>
    Task<string> GetMachineIdAsync(CancellationToken cancellationToken = default);

    string MachineName { get; }

    /// <summary>
    /// This is the OS family string, not a full version.
    /// </summary>
    string OperatingSystemLabel { get; }
}

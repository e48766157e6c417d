namespace TaldeLin.Core.Launcher;

// Lookup the PID of the local process listening on a given TCP port.
// Returns null when no process is bound.
public interface IPortOwnerResolver
{
    /// <summary>
    /// A null result means no local process is listening on that port.
    /// </summary>
    int? FindPidListeningOnPort(int port);
}

namespace TaldeLin.Core.Config;

// Returns immediately; the actual restart happens on a background thread so
// the HTTP response can flush before the process exits.
public interface IAppRestarter
{
    /// <summary>
    /// Callers must not rely on the process still running after this returns.
    /// </summary>
    void Restart();
}

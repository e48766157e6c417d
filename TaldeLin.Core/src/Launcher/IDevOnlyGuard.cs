namespace TaldeLin.Core.Launcher;

// Single check for endpoints that may only run in a development environment.
public interface IDevOnlyGuard
{
    /// <summary>
    /// Endpoints restricted to development builds should check this single flag before running.
    /// </summary>
    bool IsDevelopment { get; }
}

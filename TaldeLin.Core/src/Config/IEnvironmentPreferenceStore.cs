namespace TaldeLin.Core.Config;

// Persists the active ASPNETCORE_ENVIRONMENT name across relaunches. Get
// returns null when no preference has been written yet (so callers fall back
// to the env-var default); Set writes the value atomically.
public interface IEnvironmentPreferenceStore
{
    /// <summary>
    /// Null means no preference is stored, so callers fall back to the environment variable
    /// default.
    /// </summary>
    string? Get();
    void Set(string envName);
}

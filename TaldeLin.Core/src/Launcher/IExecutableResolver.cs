namespace TaldeLin.Core.Launcher;

// File-system and environment lookups used to locate editor executables,
// isolated so hosts can supply their own implementation.
public interface IExecutableResolver
{
    /// <summary>
    /// Resolution combines PATH directories with PATH extensions and probes candidates through
    /// FileExists.
    /// </summary>
    bool FileExists(string path);

    // The directories listed in the PATH environment variable.
    IReadOnlyList<string> GetPathDirectories();

    // The executable extensions to try when resolving a command.
    IReadOnlyList<string> GetPathExtensions();
}

namespace TaldeLin.Core.Launcher;

/// <summary>Executable lookups against the real file system, PATH and (on Windows) PATHEXT.</summary>
public sealed class SystemExecutableResolver : IExecutableResolver
{
    public bool FileExists(string path) => File.Exists(path);

    public IReadOnlyList<string> GetPathDirectories() =>
        (Environment.GetEnvironmentVariable("PATH") ?? string.Empty)
            .Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

    /// <summary>PATHEXT entries on Windows; elsewhere a single empty extension.</summary>
    public IReadOnlyList<string> GetPathExtensions() =>
        OperatingSystem.IsWindows()
            ? (Environment.GetEnvironmentVariable("PATHEXT") ?? ".COM;.EXE;.BAT;.CMD")
                .Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            : new[] { string.Empty };
}

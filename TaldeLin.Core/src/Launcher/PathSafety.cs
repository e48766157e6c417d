namespace TaldeLin.Core.Launcher;

/// <summary>
/// The launcher root boundary: resolves root-relative (or absolute) paths and refuses any that
/// land outside the root.
/// </summary>
public sealed class PathSafety
{
    private static readonly StringComparison PathComparison =
        OperatingSystem.IsWindows() ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

    public PathSafety(string root)
    {
        Root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(root));
    }

    /// <summary>Absolute, normalized launcher root.</summary>
    public string Root { get; }

    /// <summary>
    /// Normalized absolute path of <paramref name="relOrAbs"/> taken from the root, or null when it
    /// escapes the root. "" and "." give the root itself.
    /// </summary>
    public string? SafeResolveUnderRoot(string relOrAbs)
    {
        string full;
        try
        {
            full = Path.TrimEndingDirectorySeparator(Path.GetFullPath(Path.Combine(Root, relOrAbs)));
        }
        catch (Exception ex) when (ex is ArgumentException or NotSupportedException or PathTooLongException)
        {
            return null;
        }

        if (string.Equals(full, Root, PathComparison))
        {
            return full;
        }

        return full.StartsWith(Path.EndsInDirectorySeparator(Root) ? Root : Root + Path.DirectorySeparatorChar, PathComparison)
            ? full
            : null;
    }
}

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Resolves a command token to a file through PATH × PATH extensions, so shims such as
/// <c>pnpm.cmd</c> are found for a bare <c>pnpm</c>.
/// </summary>
public static class ShimResolver
{
    /// <summary>The first existing candidate, or null when none exists.</summary>
    public static ResolvedExecutable? Resolve(string token, IExecutableResolver resolver)
    {
        // A token that already names its extension is tried as written.
        IReadOnlyList<string> extensions = Path.HasExtension(token)
            ? new[] { string.Empty }
            : resolver.GetPathExtensions();
        IReadOnlyList<string> directories = Path.IsPathRooted(token) || token.IndexOfAny(['/', '\\']) >= 0
            ? new[] { string.Empty }
            : resolver.GetPathDirectories();
        foreach (var dir in directories)
        {
            foreach (var ext in extensions)
            {
                var candidate = Path.Combine(dir, token + ext);
                if (resolver.FileExists(candidate))
                {
                    return new ResolvedExecutable(Path.GetFullPath(candidate));
                }
            }
        }

        return null;
    }
}

namespace TaldeLin.Core.Platform;

// OS-level surface the launcher UI uses to interact with the host shell: revealing a path in Finder / Explorer and resolving the
// user's Downloads folder.
public interface IShellIntegration
{
    /// <summary>
    /// The path must be absolute, and false means the shell could not reveal it.
    /// </summary>
    Task<bool> RevealAsync(string absolutePath);

    /// <summary>
    /// Resolves the current user's Downloads folder on the host shell.
    /// </summary>
    string GetDownloadsDirectory();
}

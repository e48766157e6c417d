using System;
using System.IO;

namespace TaldeLin.Core.Stores;

/// <summary>
/// Default <see cref="IAppDataPathProvider"/> implementation.
/// Resolves the host's `${APPDATA}/TaldeLin` directory.
/// </summary>
public sealed class EnvironmentAppDataPathProvider : IAppDataPathProvider
{
    /// <summary>
    /// Captures `Environment.SpecialFolder.ApplicationData` once at construction time.
    /// </summary>
    public string RootDirectory { get; }

    public EnvironmentAppDataPathProvider()
    {
        // The Create option asks the runtime to create the ApplicationData folder if it is
        // missing; the TaldeLin subfolder itself is not created here.
        var roaming = Environment.GetFolderPath(
            Environment.SpecialFolder.ApplicationData,
            Environment.SpecialFolderOption.Create);
        // Resolved once, so a later change to the environment does not move RootDirectory for this
        // instance.
        RootDirectory = Path.Combine(roaming, "TaldeLin");
    }
}

namespace TaldeLin.Core.Stores;

/// <summary>
/// Resolves where a store's versioned JSON envelope is written.
/// </summary>
public interface IAppDataPathProvider
{
    /// <summary>Absolute path to the per-user app data root, e.g. "C:\Users\&lt;u&gt;\AppData\Local\TaldeLin" or
    /// "~/Library/Application Support/TaldeLin".</summary>
    string RootDirectory { get; }
}

namespace TaldeLin.Core.Stores;

/// <summary>
/// The user's project bookmarks. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class ProjectBookmarksStore
{
}

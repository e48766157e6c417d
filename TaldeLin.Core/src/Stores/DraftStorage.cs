namespace TaldeLin.Core.Stores;

/// <summary>
/// Unsent drafts of tasks, docs and chat messages. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class DraftStorage
{
}

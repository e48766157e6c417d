namespace TaldeLin.Core.Stores;

/// <summary>
/// UI state shared by the shell. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class UiStore
{
}

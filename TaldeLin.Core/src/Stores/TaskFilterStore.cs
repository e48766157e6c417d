namespace TaldeLin.Core.Stores;

/// <summary>
/// The task filter the user last applied. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class TaskFilterStore
{
}

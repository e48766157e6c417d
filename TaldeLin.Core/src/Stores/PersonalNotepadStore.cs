namespace TaldeLin.Core.Stores;

/// <summary>
/// The user's personal notepad. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class PersonalNotepadStore
{
}

namespace TaldeLin.Core.Stores;

/// <summary>
/// The open, minimized and focused chats of the chat dock. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class ChatDockStore
{
}

namespace TaldeLin.Core.Chat;

/// <summary>The chat host's window flags as observable state.</summary>
public sealed class ChatHostState
{
    /// <summary>
    /// Every flag is plain settable state; nothing here enforces any transitions between values.
    /// </summary>
    public bool WasEverOpen { get; set; }

    public bool SoundEnabled { get; set; } = true;

    /// <summary>Whether the first snapshot has arrived. Starts false.</summary>
    public bool ConversationsLoaded { get; set; }
}

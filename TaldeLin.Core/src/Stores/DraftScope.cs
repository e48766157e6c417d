namespace TaldeLin.Core.Stores;

/// <summary>
/// Identifier kind for a draft.
/// </summary>
public enum DraftScope
{
    /// <summary>
    /// The scope names which kind of item the draft identifier refers to.
    /// </summary>
    Task,
    Doc,
    Chat
}

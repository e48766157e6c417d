namespace TaldeLin.Core.Stores;

/// <summary>
/// Result the flush handler reports back to the drafts store.
/// </summary>
public enum DraftPersistResult
{
    /// <summary>
    /// Cleared means the stored draft was removed, while Skipped means nothing was persisted.
    /// </summary>
    Written,
    Cleared,
    Skipped
}

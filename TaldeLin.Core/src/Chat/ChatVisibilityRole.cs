namespace TaldeLin.Core.Chat;

// Visibility role of a chat participant. SuperAdmin participants see every
// message regardless of visibility flags; Staff and Client each require their
// own flag to be on.
public enum ChatVisibilityRole
{
    /// <summary>
    /// Numeric values are explicit, so reordering or inserting members would change what stored or
    /// transmitted roles mean.
    /// </summary>
    Staff = 0,
    Client = 1,
    SuperAdmin = 2
}

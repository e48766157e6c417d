namespace TaldeLin.Core.Platform;

/// <summary>
/// "Close-to-tray" flag: when on, closing the main window leaves the underlying app alive in the tray; when off, close = quit.
/// </summary>
public interface IMinimizeToTrayPreference
{
    /// <summary>
    /// When this is off, closing the main window quits the app instead of hiding it.
    /// </summary>
    bool Enabled { get; }

    void SetEnabled(bool enabled);

    /// <summary>
    /// Raised with the new value whenever the flag is changed.
    /// </summary>
    event Action<bool> Changed;
}

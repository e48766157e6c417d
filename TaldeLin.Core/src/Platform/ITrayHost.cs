namespace TaldeLin.Core.Platform;

// OS-level seam for a system-tray icon with a context menu.
public interface ITrayHost
{
    /// <summary>
    /// The three callbacks back the tray menu's show, hide and quit actions.
    /// </summary>
    void Initialize(Action onShow, Action onHide, Action onQuit);

    void Dispose();
}

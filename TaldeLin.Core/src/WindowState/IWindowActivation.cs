namespace TaldeLin.Core.WindowState;

/// <summary>
/// Window activation surface: Activate fronts the window, Hide/Show toggle its visibility, and
/// SetHideOnClose toggles the close button's hide-instead-of-destroy state.
/// </summary>
public interface IWindowActivation
{
    /// <summary>
    /// Activate brings the window to the front, and SetHideOnClose makes the close button hide the
    /// window instead of destroying it.
    /// </summary>
    void Activate();

    void Hide();

    void Show();

    void SetHideOnClose(bool enabled);
}

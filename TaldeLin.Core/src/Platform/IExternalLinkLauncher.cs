namespace TaldeLin.Core.Platform;

// OS-level seam for opening arbitrary external URLs in the user's default browser or native app.
public interface IExternalLinkLauncher
{
    // Returns true on a successful hand-off to the OS. The OS may still refuse to actually show the URL (no handler registered, app missing)
    // but the impl returns false in the obvious-fail cases.
    Task<bool> OpenAsync(string url);
}

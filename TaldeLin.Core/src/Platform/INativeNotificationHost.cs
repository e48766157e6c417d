namespace TaldeLin.Core.Platform;

// OS-level seam for native desktop notifications.
public interface INativeNotificationHost
{
    // Fire a native notification. Hrefs are client-relative, e.g. "/?taskId=42" or "/?chatId=...". Empty href = nothing to deep-link to,
    // the activation is ignored.
    void Show(string title, string body, string href, bool silent = false);

    // Fires when the user taps / clicks a notification the host previously delivered, with the href as the arg.
    event Action<string>? Activated;
}

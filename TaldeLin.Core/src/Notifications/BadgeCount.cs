namespace TaldeLin.Core.Notifications;

/// <summary>
/// Tray badge count from unread items — a port of <c>badgeCount.ts</c>.
/// </summary>
public static class BadgeCount
{
    /// <summary>
    /// The integer to show, or <c>null</c> to clear the badge. Every zero or
    /// negative input clears the badge so an arithmetic slip elsewhere can never
    /// display a nonsense value to the user.
    /// </summary>
    public static int? Resolve(int unreadCount)
        => unreadCount > 0 ? unreadCount : null;
}

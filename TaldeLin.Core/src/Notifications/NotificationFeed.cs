namespace TaldeLin.Core.Notifications;

/// <summary>
/// The shared notification feed registered by <see cref="NotificationsServiceCollectionExtensions.AddTaldeLinNotifications"/>,
/// one instance per container. It has no members yet: nothing in the tree reads from it.
/// </summary>
public sealed class NotificationFeed
{
}

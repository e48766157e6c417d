using TaldeLin.Contracts.Generated.NotificationPrefs;
using TaldeLin.Core.Api.Endpoints;

namespace TaldeLin.Core.Notifications;

/// <summary>
/// The one role that resolves notification preferences: a direct port of repomap
/// lib/notification-prefs.ts and its spec.
/// <para><c>UserMailboxMaster</c> is deliberately absent — it is transport-gate-
/// unreachable: the generated resolution errors for user-mailbox, and
/// <c>web/src/lib/notifications-prefs.ts</c> resolves inApp/email for it only.</para>
/// </summary>
public static class NotificationPrefsResolver
{
    /// <summary>
    /// Effective value of one channel on a master switch: email and in-app are
    /// read as stored, push falls back to in-app when it is unset.
    /// </summary>
    public static bool ResolveMaster(NotificationPrefsMaster master, NotificationPrefsChannel channel) =>
        channel switch
        {
            NotificationPrefsChannel.Email => master.Email,
            NotificationPrefsChannel.Push => master.Push ?? master.InApp,
            _ => master.InApp,
        };

    /// <summary>Effective channels for a section: a partial per-section override falls back to the registry default, per channel, independently.</summary>
    public static ResolvedSectionPrefs ResolveSection(
        NotificationSectionChannelDefault sectionDefault,
        NotificationPrefsItem? sectionOverride) =>
        new(
            sectionOverride?.InApp ?? sectionDefault.InApp,
            sectionOverride?.Email ?? sectionDefault.Email,
            sectionOverride?.Push ?? sectionDefault.InApp);

    /// <summary>The wire key a channel carries on the preferences document.</summary>
    public static string WireKey(NotificationPrefsChannel channel) =>
        channel switch
        {
            NotificationPrefsChannel.InApp => "in_app",
            NotificationPrefsChannel.Email => "email",
            NotificationPrefsChannel.Push => "push",
            _ => throw new ArgumentOutOfRangeException(nameof(channel)),
        };
}

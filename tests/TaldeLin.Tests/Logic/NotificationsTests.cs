/*
 * Checks how notification preferences resolve per channel at the master level and the section
 * level, the wire key of each channel, and how an unread count becomes a badge value.
 */
using TaldeLin.Contracts.Generated.NotificationPrefs;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Notifications;

namespace TaldeLin.Tests.Logic;

public class NotificationsTests
{
    [Fact]
    public void PrefsResolution()
    {
        var master = new NotificationPrefsMaster(false, true, null) { InApp = true, Email = false };
        Assert.True(NotificationPrefsResolver.ResolveMaster(master, NotificationPrefsChannel.Push));
        // Setting Push to false through a with-expression turns the push channel off.
        Assert.False(NotificationPrefsResolver.ResolveMaster(master with { Push = false }, NotificationPrefsChannel.Push));
        Assert.False(NotificationPrefsResolver.ResolveMaster(master, NotificationPrefsChannel.Email));

        var sectionDefault = new NotificationSectionChannelDefault(InApp: true, Email: false);
        // With no item, the section default applies and push comes out on. The second case shows
        // an item's values changing the result, including push turned off.
        Assert.Equal(new ResolvedSectionPrefs(true, false, true), NotificationPrefsResolver.ResolveSection(sectionDefault, null));
        Assert.Equal(new ResolvedSectionPrefs(true, true, false),
            NotificationPrefsResolver.ResolveSection(sectionDefault, new NotificationPrefsItem(true, null, false)));
        Assert.Equal(["in_app", "email", "push"], Enum.GetValues<NotificationPrefsChannel>().Select(NotificationPrefsResolver.WireKey));
    }

    /// <summary>
    /// Only a positive unread count gives a badge, and zero or a negative count gives null.
    /// </summary>
    [Theory]
    [InlineData(3, 3)]
    [InlineData(0, null)]
    [InlineData(-2, null)]
    public void BadgeCountResolve(int unread, int? badge) => Assert.Equal(badge, BadgeCount.Resolve(unread));
}

/*
 * The owner adds the user to two projects, which gives the user two notifications; the test then
 * checks listing, unread count, single and bulk mark-read, email prefs, and device listing and
 * removal.
 */
using TaldeLin.Contracts.Generated.PushDevice;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api2;

public sealed class NotificationTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    [Fact]
    public async Task Notifications_list_state_read_prefs_and_devices()
    {
        var (owner, me) = (await host.SignInAsync(), await host.SignInAsync());
        var notifications = me.Get<NotificationApi>();
        // Each new project with the user added yields one notification, so two in all.
        foreach (var name in new[] { "One", "Two" })
            await owner.Get<ProjectApi>().AddMember(await owner.NewProjectAsync(name), new ProjectAddMemberRequest { Gmail = me.Email, ProjectRole = "CONTRIBUTOR" });

        var list = await notifications.List(new NotificationListParams { Limit = 10 });
        Assert.Equal(2, list.Items.Count);
        Assert.Equal(2, (await notifications.State()).UnreadCount);
        Assert.True((await notifications.MarkRead(list.Items[0].NotificationId)).Read);
        Assert.Equal(1, (await notifications.State()).UnreadCount);
        await notifications.MarkAllRead();
        Assert.Equal(0, (await notifications.State()).UnreadCount);

        Assert.True((await notifications.GetPrefs()).Master.Email);
        // Only the master email flag is set, to false; the reply must show it off.
        var prefs = await notifications.UpdatePrefs(new(new(false, null, null), null, null!));
        Assert.False(prefs.Master.Email);

        // The client only lists and unregisters devices; the app registers them, here through ApiClient.
        await me.Get<ApiClient>().PostAsync<PushDevice>("/notifications/devices", new { token = "tok-1", platform = "android" });
        // The device registered above through ApiClient appears in ListDevices by its token.
        Assert.Equal(["tok-1"], (await notifications.ListDevices()).Select(d => d.Token));
        await notifications.UnregisterDevice("tok-1");
        Assert.Empty(await notifications.ListDevices());
    }
}

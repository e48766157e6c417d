using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Realtime;
using TaldeLin.Stubs.Gateway;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Realtime;

public class RealtimeRuleTests(GatewayHost gateway) : IClassFixture<GatewayHost>
{
    [Fact]
    public async Task Without_a_WebSocket_url_connecting_only_warns()
    {
        using var user = await RealtimeUser.CreateAsync("", signIn: false);

        await user.Client.ConnectAsync();

        Assert.Contains("WebSocketApiUrl is not configured", user.Client.LastWarning);
        Assert.Equal(WsStatus.Connecting, user.Client.Status);
    }

    [Fact]
    public async Task Without_stored_tokens_the_client_keeps_retrying_instead_of_opening()
    {
        using var user = await RealtimeUser.CreateAsync(GatewayApp.WsUrl(gateway.Gateway), signIn: false);

        await user.Client.ConnectAsync();

        Assert.Equal(WsStatus.Reconnecting, user.Client.Status);
        Assert.False(user.Client.SendFrame(RealtimeJobTests.Typing()));
    }

    [Fact]
    public async Task A_token_refresh_while_open_reconnects_with_the_new_token_and_keeps_the_subscription()
    {
        using var user = await RealtimeUser.SubscribedAsync(gateway);
        await using var publisher = await Publisher.ConnectAsync(gateway);

        await user.Services.GetRequiredService<TokenRefreshScheduler>().RefreshNowAsync();
        await Wait.UntilAsync(() => user.Statuses.Count == 4);
        await Wait.UntilAsync(() => !user.Tasks.IsEmpty, () => publisher.SendAsync(RealtimeJobTests.TaskFrame("p1")));

        Assert.Equal([WsStatus.Connecting, WsStatus.Open, WsStatus.Reconnecting, WsStatus.Open], user.Statuses);
    }
}

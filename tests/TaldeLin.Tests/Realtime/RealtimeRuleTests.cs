/*
 * Edge cases of the WsClient connection lifecycle: a missing URL, missing tokens, a token refresh
 * while open, Disconnect calls racing a refresh, a handshake or a close, and a notification
 * without a payload. HandshakeHook is supplied through the connection factory to run test
 * callbacks right after a handshake or in place of a socket close, so each race happens at a fixed
 * point.
 */
using System.Net.WebSockets;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Config;
using TaldeLin.Core.Realtime;
using TaldeLin.Stubs.Gateway;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Realtime;

public class RealtimeRuleTests(GatewayHost gateway) : IClassFixture<GatewayHost>
{
    [Fact]
    public async Task Without_a_WebSocket_url_connecting_only_warns()
    {
        // An empty URL and no sign-in.
        using var user = await RealtimeUser.CreateAsync("", signIn: false);

        await user.Client.ConnectAsync();

        Assert.Contains("WebSocketApiUrl is not configured", user.Client.LastWarning);
        // With no URL the client records a warning and stays Connecting. It neither goes Idle nor
        // schedules retries.
        Assert.Equal(WsStatus.Connecting, user.Client.Status);
    }

    [Fact]
    public async Task Without_stored_tokens_the_client_keeps_retrying_instead_of_opening()
    {
        // A valid URL but no stored tokens, since sign-in is skipped.
        using var user = await RealtimeUser.CreateAsync(GatewayApp.WsUrl(gateway.Gateway), signIn: false);

        await user.Client.ConnectAsync();

        // The client lands in Reconnecting rather than Open, and refuses to send.
        Assert.Equal(WsStatus.Reconnecting, user.Client.Status);
        Assert.False(user.Client.SendFrame(RealtimeJobTests.Typing()));
    }

    [Fact]
    public async Task A_token_refresh_while_open_reconnects_with_the_new_token_and_keeps_the_subscription()
    {
        using var user = await RealtimeUser.SubscribedAsync(gateway);
        await using var publisher = await Publisher.ConnectAsync(gateway);

        // Forcing a refresh while open makes the client reconnect with the new token. The four
        // statuses and a later p1 task frame show the subscription survived.
        await user.Services.GetRequiredService<TokenRefreshScheduler>().RefreshNowAsync();
        await Wait.UntilAsync(() => user.Statuses.Count == 4);
        await Wait.UntilAsync(() => !user.Tasks.IsEmpty, () => publisher.SendAsync(RealtimeJobTests.TaskFrame("p1")));

        Assert.Equal([WsStatus.Connecting, WsStatus.Open, WsStatus.Reconnecting, WsStatus.Open], user.Statuses);
    }

    [Fact]
    public async Task A_disconnect_during_the_token_refresh_leaves_the_client_idle()
    {
        using var user = await RealtimeUser.SignInAsync(gateway);
        // Disconnect is called from the refresh event that fires during ConnectAsync. The test
        // expects the connect to give up and end Idle rather than open.
        user.Services.GetRequiredService<TokenRefreshScheduler>().TokensRefreshed += _ => user.Client.Disconnect();

        await user.Client.ConnectAsync();

        Assert.Equal(WsStatus.Idle, user.Client.Status);
    }

    [Fact]
    public async Task A_reconnect_asked_for_during_a_discarded_handshake_still_opens()
    {
        using var user = await RealtimeUser.SignInAsync(gateway);
        // Declared before assignment so the lambdas below can capture the client they call back
        // into.
        WsClient client = null!;
        var connections = 0;
        // Only the first connection gets a hook. Right after its handshake it disconnects and
        // starts a new connect without awaiting it, so the first socket is discarded while a
        // second connect is pending.
        client = ClientOver(user, () => new HandshakeHook(++connections == 1 ? Reconnect : null));
        void Reconnect()
        {
            client.Disconnect();
            _ = client.ConnectAsync();
        }

        await client.ConnectAsync();

        await Wait.UntilAsync(() => client.Status == WsStatus.Open);
        // Exactly two connections: the discarded one and the reopened one, with no extra retries.
        Assert.Equal(2, connections);
        // This client is built outside the container, so the test disposes it.
        client.Dispose();
    }

    [Fact]
    public async Task A_notification_frame_without_a_payload_is_dropped_and_later_frames_still_arrive()
    {
        using var user = await RealtimeUser.SubscribedAsync(gateway);
        await using var publisher = await Publisher.ConnectAsync(gateway);

        // A notification with no payload at all. Task frames arriving afterwards show the receive
        // loop kept running.
        await publisher.SendAsync("""{"type":"notification"}""");

        await Wait.UntilAsync(() => !user.Tasks.IsEmpty, () => publisher.SendAsync(RealtimeJobTests.TaskFrame("p1")));
    }

    [Fact]
    public async Task A_disconnect_during_a_handshake_that_then_fails_leaves_the_client_idle()
    {
        using var user = await RealtimeUser.SignInAsync(gateway);
        WsClient client = null!;
        // After a completed handshake the hook disconnects and then throws. The failure must not
        // turn into a retry: the client ends Idle.
        client = ClientOver(user, () => new HandshakeHook(() =>
        {
            client.Disconnect();
            throw new WebSocketException("handshake cut off");
        }));

        await client.ConnectAsync();

        Assert.Equal(WsStatus.Idle, client.Status);
        client.Dispose();
    }

    [Fact]
    public async Task A_disconnect_while_the_token_reconnect_closes_the_old_socket_leaves_the_client_idle()
    {
        using var user = await RealtimeUser.SignInAsync(gateway);
        WsClient client = null!;
        // The close hook calls Disconnect instead of closing. A token refresh closes the old
        // socket before reconnecting, so Disconnect lands in the middle of that reconnect.
        client = ClientOver(user, () => new HandshakeHook(null, () => client.Disconnect()));
        await client.ConnectAsync();
        Assert.Equal(WsStatus.Open, client.Status);

        await user.Services.GetRequiredService<TokenRefreshScheduler>().RefreshNowAsync();

        Assert.Equal(WsStatus.Idle, client.Status);
        client.Dispose();
    }

    /// <summary>
    /// Uses the user's own config and refresh scheduler, so tokens and refresh events are shared
    /// with the container, but with a test connection factory.
    /// </summary>
    private static WsClient ClientOver(RealtimeUser user, Func<IWebSocketConnection> connectionFactory) =>
        new(user.Services.GetRequiredService<AppConfig>(), user.Services.GetRequiredService<TokenRefreshScheduler>(), connectionFactory);

    /// <summary>
    /// The real connection; <paramref name="afterHandshake"/> runs once the handshake is done, before it returns,
    /// and <paramref name="onClose"/>, when given, runs in place of the close.
    /// </summary>
    private sealed class HandshakeHook(Action? afterHandshake, Action? onClose = null) : IWebSocketConnection
    {
        private readonly SystemWebSocketConnection _inner = new();

        public WebSocketState State => _inner.State;

        public async Task ConnectAsync(Uri uri, CancellationToken cancellationToken)
        {
            await _inner.ConnectAsync(uri, cancellationToken);
            // Runs after the inner handshake succeeds and before ConnectAsync returns. An
            // exception it throws surfaces as a failed connect.
            afterHandshake?.Invoke();
        }

        public Task SendAsync(string message, CancellationToken cancellationToken = default) => _inner.SendAsync(message, cancellationToken);

        public Task<string?> ReceiveMessageAsync(CancellationToken cancellationToken = default) => _inner.ReceiveMessageAsync(cancellationToken);

        public Task CloseAsync(CancellationToken cancellationToken = default)
        {
            // With onClose set the inner socket is not closed here, only disposed later by
            // Dispose.
            if (onClose is null)
                return _inner.CloseAsync(cancellationToken);
            onClose();
            return Task.CompletedTask;
        }

        public void Dispose() => _inner.Dispose();
    }
}

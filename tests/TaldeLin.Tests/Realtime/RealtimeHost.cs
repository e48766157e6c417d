/*
 * Test helpers for realtime tests. RealtimeUser builds one user's DI container with realtime
 * registrations added, optionally signs it in, and records every status change and task frame its
 * WsClient reports. Publisher opens a separate raw socket to the in-process gateway so a test can
 * inject frames. Wait polls a condition, optionally repeating an action each round, until a
 * deadline.
 */
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Contracts.Generated.WsMessage;
using TaldeLin.Core.Realtime;
using TaldeLin.Stubs.Gateway;
using TaldeLin.Tests.Auth;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Realtime;

/// <summary>One signed-in user's container, composed as the host does, and what its WsClient hears.</summary>
internal sealed class RealtimeUser : IDisposable
{
    private readonly ServiceProvider _sp;

    private RealtimeUser(ServiceProvider sp, string email)
    {
        _sp = sp;
        Email = email;
        Client = sp.GetRequiredService<WsClient>();
        // Registered in the constructor, before any connect, so the first Connecting status is
        // captured. Tests assert the full status sequence.
        Client.OnStatus(s => Statuses.Enqueue(s));
    }

    public string Email { get; }
    public WsClient Client { get; }
    public ConcurrentQueue<WsStatus> Statuses { get; } = new();
    public ConcurrentQueue<WsMessage> Tasks { get; } = new();

    public IServiceProvider Services => _sp;

    public static Task<RealtimeUser> SignInAsync(GatewayHost gateway) => CreateAsync(GatewayApp.WsUrl(gateway.Gateway), signIn: true);

    /// <summary>A signed-in user subscribed to project p1, once Open; its task frames collect in <see cref="Tasks"/>.</summary>
    public static async Task<RealtimeUser> SubscribedAsync(GatewayHost gateway)
    {
        var user = await SignInAsync(gateway);
        // The handler is attached before subscribing, so no task frame that arrives right after
        // the socket opens is missed.
        user.Client.OnTask(user.Tasks.Enqueue);
        // Subscribing is what starts the connection here, so the wait below ends once the socket
        // is Open.
        user.Client.SubscribeProject("p1");
        await Wait.UntilAsync(() => user.Client.Status == WsStatus.Open);
        return user;
    }

    public static async Task<RealtimeUser> CreateAsync(string webSocketApiUrl, bool signIn)
    {
        // A fresh unique email per user keeps parallel tests from sharing accounts.
        string email = CognitoUsers.Add();
        var config = new Core.Config.AppConfig
        {
            CognitoUserPoolId = AuthHost.Config.CognitoUserPoolId,
            CognitoClientId = AuthHost.Config.CognitoClientId,
            WebSocketApiUrl = webSocketApiUrl,
        };
        var sp = AuthHost.Build(config: config, after: s => s.AddTaldeLinRealtime());
        // With signIn false no tokens are stored, which the rule tests use to exercise a client
        // without credentials.
        if (signIn)
            await AuthHost.SignInAsync(sp, email);
        return new RealtimeUser(sp, email);
    }

    public void Dispose() => _sp.Dispose();
}

/// <summary>A second, raw connection that publishes frames through the stand-in.</summary>
internal sealed class Publisher : IAsyncDisposable
{
    private readonly ClientWebSocket _socket = new();

    public static async Task<Publisher> ConnectAsync(GatewayHost gateway)
    {
        var publisher = new Publisher();
        // Connects with a fixed token in the query string rather than a signed-in user's tokens.
        await publisher._socket.ConnectAsync(new Uri(GatewayApp.WsUrl(gateway.Gateway) + "?token=publisher"), CancellationToken.None);
        return publisher;
    }

    public Task SendAsync(string json) =>
        _socket.SendAsync(Encoding.UTF8.GetBytes(json), WebSocketMessageType.Text, true, CancellationToken.None);

    public async ValueTask DisposeAsync()
    {
        // Abort drops the socket without a close handshake, so disposal never waits on the server.
        _socket.Abort();
        _socket.Dispose();
        await Task.CompletedTask;
    }
}

internal static class Wait
{
    /// <summary>Runs <paramref name="poke"/> until <paramref name="done"/> holds (the stand-in relays asynchronously).</summary>
    public static async Task UntilAsync(Func<bool> done, Func<Task>? poke = null)
    {
        // Thirty seconds from the first check, not from each poke.
        var deadline = DateTime.UtcNow.AddSeconds(30);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < deadline, "timed out");
            // The poke runs on every round before the 100 ms pause. Frames may therefore be sent
            // several times, and collections can end up holding duplicates.
            if (poke is not null) await poke();
            await Task.Delay(100);
        }
    }
}

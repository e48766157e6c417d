/*
 * End-to-end tests of WsClient against the in-process gateway. They check that task, notification
 * and chat frames reach their matching handlers, that a refused frame comes back as an error, that
 * typing and delivered frames relay between two users, that a dropped socket reconnects and
 * replays its subscription, and that Disconnect stops the client. Relays are asynchronous, so
 * frames are re-sent inside Wait pokes until the receiving side has heard them.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using TaldeLin.Contracts.Generated.Notification;
using TaldeLin.Contracts.Generated.WsDelivered;
using TaldeLin.Contracts.Generated.WsMessage;
using TaldeLin.Contracts.Generated.WsTyping;
using TaldeLin.Core.Realtime;
using TaldeLin.Stubs.Gateway;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Realtime;

public class RealtimeJobTests(GatewayHost gateway) : IClassFixture<GatewayHost>
{
    /// <summary>
    /// The $$ raw string keeps single braces literal and interpolates only {{projectId}}, producing
    /// a TASK_MOVED frame for the given project.
    /// </summary>
    internal static string TaskFrame(string projectId) =>
        $$"""{"event":"TASK_MOVED","project_id":"{{projectId}}","payload":{"task_id":"t1"},"actor_gmail":"pm@taldelin.test","timestamp":"2026-01-01T00:00:00Z"}""";

    /// <summary>
    /// A fully populated notification frame. The test pairs it with a frame whose payload carries
    /// only an id.
    /// </summary>
    private const string NotificationFrame = """
        {"type":"notification","payload":{"notification_id":"n1","type":"TASK_ASSIGNED_TO_YOU","section":"TICKETS","category":"assignment",
         "entity_kind":"task","entity_id":"t1","title":"Assigned","href":"/tasks/t1","read":false,"created_at":"2026-01-01T00:00:00Z"},"ts":1}
        """;

    /// <summary>
    /// Sets the values both through the constructor and through the initializers. The type argument
    /// lets a test send an unknown type such as "typo".
    /// </summary>
    internal static WsTyping Typing(string type = "typing")
    {
        var payload = new WsTypingPayload("c1") { ConversationId = "c1" };
        return new WsTyping(payload, 1, type) { Type = type, Payload = payload, Ts = 1 };
    }

    /// <summary>
    /// Connects without subscribing. Status is Open as soon as ConnectAsync returns, so the
    /// handshake has completed by then.
    /// </summary>
    private async Task<RealtimeUser> OpenUserAsync()
    {
        var user = await RealtimeUser.SignInAsync(gateway);
        await user.Client.ConnectAsync();
        Assert.Equal(WsStatus.Open, user.Client.Status);
        return user;
    }

    [Fact]
    public async Task Subscribing_connects_and_only_that_projects_task_frames_reach_OnTask()
    {
        using var user = await RealtimeUser.SubscribedAsync(gateway);
        await using var publisher = await Publisher.ConnectAsync(gateway);
        var tasks = user.Tasks;

        // Each poke sends a p2 frame before a p1 frame. The loop stops at the first task frame of
        // any project, so the assert below that all are p1 shows p2 frames were filtered out.
        await Wait.UntilAsync(() => !tasks.IsEmpty, async () =>
        {
            await publisher.SendAsync(TaskFrame("p2"));
            await publisher.SendAsync(TaskFrame("p1"));
        });

        // Exactly these two statuses, so no reconnect happened while frames were being relayed.
        Assert.Equal([WsStatus.Connecting, WsStatus.Open], user.Statuses);
        Assert.All(tasks, m => Assert.Equal("p1", m.ProjectId));
        Assert.Equal(WsMessageWsMessageEvent.TASK_MOVED, tasks.First().Event);
    }

    [Fact]
    public async Task Notification_and_chat_frames_reach_their_handlers_and_an_undecodable_notification_is_dropped()
    {
        using var user = await OpenUserAsync();
        await using var publisher = await Publisher.ConnectAsync(gateway);
        var notifications = new ConcurrentQueue<Notification>();
        var chats = new ConcurrentQueue<JsonElement>();
        user.Client.OnNotification(notifications.Enqueue);
        user.Client.OnChat(chats.Enqueue);

        await Wait.UntilAsync(() => !notifications.IsEmpty && !chats.IsEmpty, async () =>
        {
            // This notification lacks most fields. Since every collected notification is n1, the
            // undecodable one was dropped rather than handed over partly filled.
            await publisher.SendAsync("""{"type":"notification","payload":{"notification_id":"bad"},"ts":1}""");
            await publisher.SendAsync(NotificationFrame);
            await publisher.SendAsync("""{"type":"chat","payload":{"event":"message","conversation_id":"c9"},"ts":1}""");
        });

        Assert.All(notifications, n => Assert.Equal("n1", n.NotificationId));
        Assert.Equal(NotificationNotificationType.TASK_ASSIGNED_TO_YOU, notifications.First().Type);
        Assert.Equal("c9", chats.First().GetProperty("conversation_id").GetString());
    }

    [Fact]
    public async Task A_frame_the_server_refuses_comes_back_as_an_error_frame_to_OnError()
    {
        using var user = await OpenUserAsync();
        int errors = 0;
        // The handler may run on the receive loop's thread, so the counter uses Interlocked here
        // and Volatile when read.
        user.Client.OnError(() => Interlocked.Increment(ref errors));

        // SendFrame returning true means only that the open client sent the frame. The refusal
        // arrives later as an error frame.
        Assert.True(user.Client.SendFrame(Typing("typo")));

        await Wait.UntilAsync(() => Volatile.Read(ref errors) > 0);
    }

    [Fact]
    public async Task Typing_and_delivered_frames_reach_another_client_as_chat_frames()
    {
        using var sender = await OpenUserAsync();
        using var receiver = await OpenUserAsync();
        var chats = new ConcurrentQueue<JsonElement>();
        receiver.Client.OnChat(chats.Enqueue);
        var payload = new WsDeliveredPayload("c1", "m1") { ConversationId = "c1", MessageId = "m1" };
        var delivered = new WsDelivered(payload, 1, "delivered") { Type = "delivered", Payload = payload, Ts = 1 };

        // A frame counts only if it names the event and its from_gmail matches the sender's email.
        // The receiver's chat frames carry the sender's address, which the asserts rely on.
        bool Heard(string ev) => chats.Any(c => c.GetProperty("event").GetString() == ev && c.GetProperty("from_gmail").GetString() == sender.Email);
        await Wait.UntilAsync(() => Heard("typing") && Heard("delivered"), () =>
        {
            Assert.True(sender.Client.SendFrame(Typing()));
            Assert.True(sender.Client.SendFrame(delivered));
            return Task.CompletedTask;
        });

        Assert.Contains(chats, c => c.GetProperty("event").GetString() == "delivered" && c.GetProperty("message_id").GetString() == "m1");
        // Every relayed frame keeps conversation c1 from the sent payloads.
        Assert.All(chats, c => Assert.Equal("c1", c.GetProperty("conversation_id").GetString()));
    }

    [Fact]
    public async Task A_dropped_socket_reconnects_and_replays_the_subscription()
    {
        using var user = await RealtimeUser.SubscribedAsync(gateway);
        await using var publisher = await Publisher.ConnectAsync(gateway);

        // DropWebSockets reports how many sockets it closed for that email. One means only this
        // user's client was cut.
        Assert.Equal(1, await GatewayApp.DropWebSockets(gateway.Gateway, user.Email));
        // Four statuses, Connecting, Open, Reconnecting and Open, mean the client went through one
        // full reconnect.
        await Wait.UntilAsync(() => user.Statuses.Count == 4);
        // No task frame was sent before the drop, so a p1 frame arriving now proves the
        // subscription was sent again on the new socket.
        await Wait.UntilAsync(() => !user.Tasks.IsEmpty, () => publisher.SendAsync(TaskFrame("p1")));

        Assert.Equal([WsStatus.Connecting, WsStatus.Open, WsStatus.Reconnecting, WsStatus.Open], user.Statuses);
    }

    [Fact]
    public async Task Disconnect_goes_Idle_and_stops_sending()
    {
        using var user = await OpenUserAsync();

        // Disconnect is synchronous. Status and the last reported status are Idle straight away,
        // and SendFrame returns false afterwards.
        user.Client.Disconnect();

        Assert.Equal(WsStatus.Idle, user.Client.Status);
        Assert.Equal(WsStatus.Idle, user.Statuses.Last());
        Assert.False(user.Client.SendFrame(Typing()));
    }
}

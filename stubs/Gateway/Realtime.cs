// Plain in-memory stand-in for the remote TaldeLin Gateway's WebSocket (/ws), not a rebuild of the
// backend: subscribe/unsubscribe per connection, typing/delivered relayed as chat frames, task
// events relayed to the project's subscribers, notification/chat frames relayed to the others.
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TaldeLin.Stubs.Gateway;

sealed class WsConn(WebSocket socket, string email)
{
    public WebSocket Socket { get; } = socket;
    public string Email { get; } = email;
    public HashSet<string> Projects { get; } = new(StringComparer.Ordinal);
    /// <summary>ASP.NET forbids concurrent sends on one socket.</summary>
    public SemaphoreSlim SendLock { get; } = new(1, 1);
}

sealed class WsHub
{
    private readonly object _gate = new();
    private readonly List<WsConn> _conns = new();
    private readonly Dictionary<string, string> _lastSeen = new(StringComparer.OrdinalIgnoreCase);

    public void Add(WsConn c) { lock (_gate) { _conns.Add(c); _lastSeen[c.Email] = Http.Now(); } }
    public void Remove(WsConn c) { lock (_gate) { _conns.Remove(c); _lastSeen[c.Email] = Http.Now(); } }
    public List<WsConn> Where(Func<WsConn, bool> f) { lock (_gate) return _conns.Where(f).ToList(); }
    public bool IsOnline(string email) => Where(c => Http.Eq(c.Email, email)).Count > 0;
    public string? LastSeen(string email) { lock (_gate) return _lastSeen.GetValueOrDefault(email); }

    public async Task Send(WsConn c, string text)
    {
        await c.SendLock.WaitAsync();
        try
        {
            if (c.Socket.State == WebSocketState.Open)
                await c.Socket.SendAsync(Encoding.UTF8.GetBytes(text), WebSocketMessageType.Text, true, CancellationToken.None);
        }
        catch (Exception e) when (e is WebSocketException or ObjectDisposedException or OperationCanceledException) { }
        finally { c.SendLock.Release(); }
    }

    public Task SendToUser(string email, string text) => Task.WhenAll(Where(c => Http.Eq(c.Email, email)).Select(c => Send(c, text)));

    /// <summary>Drops sockets without a close handshake (the peer sees the connection end).</summary>
    public async Task<int> Drop(string email)
    {
        var victims = Where(c => Http.Eq(c.Email, email));
        foreach (var c in victims)
        {
            try
            {
                using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(1));
                await c.Socket.CloseOutputAsync(WebSocketCloseStatus.EndpointUnavailable, "dropped", timeout.Token);
            }
            catch (Exception e) when (e is WebSocketException or ObjectDisposedException or OperationCanceledException or InvalidOperationException) { }
            c.Socket.Abort();
        }
        return victims.Count;
    }
}

static class Realtime
{
    public static void Map(WebApplication app)
    {
        app.Map("/ws", Accept);
    }

    static async Task Accept(HttpContext http)
    {
        var token = http.Request.Query["token"].ToString();
        if (token.Length == 0)
        {
            await Http.Error(401, "token is required", "unauthorized").ExecuteAsync(http);
            return;
        }
        var email = Http.Str(Http.JwtPayload(token), "email") ?? token;
        var hub = http.RequestServices.GetRequiredService<WsHub>();
        using var socket = await http.WebSockets.AcceptWebSocketAsync();
        var conn = new WsConn(socket, email);
        hub.Add(conn);
        try
        {
            while (await Receive(socket) is { } text)
                await OnFrame(hub, conn, text);
            if (socket.State == WebSocketState.CloseReceived)
                await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "bye", CancellationToken.None);
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException or ObjectDisposedException) { }
        finally { hub.Remove(conn); }
    }

    /// <summary>One whole text message, or null on close.</summary>
    static async Task<string?> Receive(WebSocket socket)
    {
        var buffer = new byte[8192];
        using var message = new MemoryStream();
        while (true)
        {
            var r = await socket.ReceiveAsync(buffer, CancellationToken.None);
            if (r.MessageType == WebSocketMessageType.Close) return null;
            message.Write(buffer, 0, r.Count);
            if (r.EndOfMessage) return Encoding.UTF8.GetString(message.ToArray());
        }
    }

    static Task Reply(WsHub hub, WsConn conn, JsonObject frame) => hub.Send(conn, frame.ToJsonString());
    static Task Error(WsHub hub, WsConn conn, string code) => Reply(hub, conn, new JsonObject { ["type"] = "error", ["code"] = code, ["ts"] = Http.Ms() });
    static Task Relay(WsHub hub, WsConn from, string text, Func<WsConn, bool> to) => Task.WhenAll(hub.Where(c => c != from && to(c)).Select(c => hub.Send(c, text)));

    static async Task OnFrame(WsHub hub, WsConn conn, string text)
    {
        JsonObject? frame;
        try { frame = JsonNode.Parse(text) as JsonObject; }
        catch (JsonException) { frame = null; }

        var type = Http.Str(frame, "type");
        if (Http.Str(frame, "event") is not null && Http.Str(frame, "project_id") is { } projectId)
        {
            await Relay(hub, conn, text, c => { lock (c.Projects) return c.Projects.Contains(projectId); });
            return;
        }
        switch (type)
        {
            case "subscribe" or "unsubscribe":
                var id = Http.Str(frame!["payload"], "projectId");
                if (id is null)
                {
                    await Error(hub, conn, "missing_project_id");
                    return;
                }
                lock (conn.Projects)
                    _ = type == "subscribe" ? conn.Projects.Add(id) : conn.Projects.Remove(id);
                await Reply(hub, conn, new JsonObject { ["type"] = type + "d", ["payload"] = new JsonObject { ["projectId"] = id }, ["ts"] = Http.Ms() });
                return;
            case "typing" or "delivered":
                var payload = frame!["payload"] as JsonObject ?? new JsonObject();
                var relayed = (JsonObject)payload.DeepClone();
                relayed["event"] = type;
                relayed["from_gmail"] = conn.Email;
                await Relay(hub, conn, new JsonObject { ["type"] = "chat", ["payload"] = relayed, ["ts"] = Http.Ms() }.ToJsonString(), _ => true);
                return;
            case "notification" or "chat":
                await Relay(hub, conn, text, _ => true);
                return;
            default:
                await Error(hub, conn, "unsupported_type");
                return;
        }
    }
}

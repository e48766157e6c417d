using System.Net.WebSockets;
using System.Text.Json;
using TaldeLin.Core.Api;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Config;
using TaldeLin.Contracts.Generated.Notification;
using TaldeLin.Contracts.Generated.WsDelivered;
using TaldeLin.Contracts.Generated.WsMessage;
using TaldeLin.Contracts.Generated.WsTyping;

namespace TaldeLin.Core.Realtime;

/// <summary>
/// Client-side controller for the TaldeLin API WebSocket transport. Owns the
/// connection lifecycle end to end: connect with a fresh id token, read inbound
/// envelopes, dispatch app events (decoded to the <c>Task/WsMessage/v1</c>
/// contract types) and <c>notification</c> envelopes (decoded to the
/// <c>Notification/v1</c> contract type) to registered listeners, drive the
/// observable <see cref="WsStatus"/> state machine, reconnect after a close
/// or transport error with a token refresh in between, and re-send every
/// active project subscription when a connection is (re-)established.
///
/// Membership-gated server-side (repomap D13): connecting authenticates the
/// user but grants task fanout only through <see cref="SubscribeProject"/> and
/// notification fanout only while the registration is live. Task streams count
/// under feature key <c>"websocket"</c>; notification fanout does not count.
///
/// Faithful port of <c>clients/ws-client.js</c>. CONTRACT shape: no
/// ack/nack frames, no client heartbeat, no polling — the server pings over
/// the wire in 30s rounds and treats 3 missed pongs (90s) as a dead connection
/// (WS-proto-findings.md §1.2). Outbound frames are typing and delivered only.
/// </summary>
public sealed class WsClient : IDisposable
{
    /// <summary>
    /// Fixed wait between a drop or failed attempt and the next connect try; every reconnect path
    /// goes through ScheduleReconnect, so there is no backoff growth.
    /// </summary>
    private const int ReconnectDelayMs = 3000;

    private readonly AppConfig _config;
    private readonly TokenRefreshScheduler _tokenRefreshScheduler;
    private readonly Func<IWebSocketConnection> _connectionFactory;
    private readonly IDelayProvider _delay;
    private readonly object _stateLock = new();
    private readonly HashSet<Action<WsMessage>> _taskHandlers = new();
    private readonly HashSet<Action<Notification>> _notificationHandlers = new();
    private readonly HashSet<Action<WsStatus>> _statusHandlers = new();
    private readonly HashSet<Action<JsonElement>> _chatHandlers = new();
    private readonly HashSet<Action> _errorHandlers = new();
    /// <summary>
    /// Project id to holder count. Ordinal comparison, so ids differing only in case are separate
    /// entries. A key is present only while its count is at least 1.
    /// </summary>
    private readonly Dictionary<string, int> _subscriptions = new(StringComparer.Ordinal);
    /// <summary>
    /// True between ConnectAsync and Disconnect. Reconnect and close paths read it under the lock
    /// to decide whether to try again or go Idle.
    /// </summary>
    private bool _wantOpen;
    /// <summary>
    /// Keeps a second ConnectAsync out while the first is still refreshing the token, before any
    /// socket exists to check.
    /// </summary>
    private bool _connectInProgress;
    private IWebSocketConnection? _socket;
    /// <summary>
    /// Generation counter. Every new connect, Disconnect and token-driven reconnect bumps it. A
    /// receive loop or connect whose captured value no longer matches stops without touching state,
    /// so a superseded socket's close cannot trigger a reconnect.
    /// </summary>
    private long _epoch;
    private WsStatus _status = WsStatus.Idle;
    private CancellationTokenSource? _reconnectCts;
    private bool _disposed;

    public WsClient(
        AppConfig config,
        TokenRefreshScheduler tokenRefreshScheduler,
        Func<IWebSocketConnection>? connectionFactory = null,
        IDelayProvider? delay = null)
    {
        _config = config;
        _tokenRefreshScheduler = tokenRefreshScheduler;
        _connectionFactory = connectionFactory ?? (static () => new SystemWebSocketConnection());
        _delay = delay ?? new SystemDelayProvider();

        // Subscribed for the client's lifetime; Dispose detaches it so the scheduler does not keep
        // this instance alive.
        _tokenRefreshScheduler.TokensRefreshed += OnTokensRefreshed;
    }

    public WsStatus Status
    {
        get { lock (_stateLock) { return _status; } }
    }

    /// <summary>Holds the most recent warning message, e.g. when the deployment has no <c>WebSocketApiUrl</c> and realtime is disabled (the caller keeps using the REST API alone).</summary>
    public string? LastWarning { get; private set; }

    /// <summary>
    /// Idempotent — a call while already connecting / open is a no-op. Resolves
    /// once the connection attempt has settled (open, closed, or skipped because
    /// the caller already called <see cref="Disconnect"/>); never throws on a
    /// connection failure — the close handler schedules the reconnect.
    /// </summary>
    public async Task ConnectAsync(CancellationToken cancellationToken = default)
    {
        lock (_stateLock)
        {
            _wantOpen = true;
            // A socket already connecting or open satisfies the call. _wantOpen is still set
            // first, so a later drop reconnects.
            if (_socket is { State: WebSocketState.Connecting or WebSocketState.Open })
                return;
            if (_connectInProgress)
                return;
            // Claimed under the same lock as the checks above, so only one caller goes on to
            // ConnectCoreAsync.
            _connectInProgress = true;
        }

        await ConnectCoreAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Intentional close: cancels any pending reconnect and bumps the socket
    /// epoch so a still-open socket's close event is ignored (JS <c>_intentionalClose</c>).
    /// </summary>
    public void Disconnect()
    {
        // Cancelled outside the lock; a pending ReconnectAfterDelayAsync then returns without
        // connecting.
        _reconnectCts?.Cancel();
        IWebSocketConnection? socket;
        lock (_stateLock)
        {
            _wantOpen = false;
            // Invalidates the live receive loop, so the close it observes is treated as stale
            // rather than as a drop to reconnect from.
            _epoch += 1;
            socket = _socket;
            _socket = null;
        }

        if (socket is not null)
            CloseQuietlyAsync(socket);

        SetStatus(WsStatus.Idle);
    }

    /// <summary>
    /// Registers a handler for inbound task events — this connection's
    /// subscribed projects' <c>Task/*.pending</c> /<c>Task/*.closed</c> JSON
    /// Schema v1 pushes (multiplexed; sources below project/flow scope
    /// never reach a connection). Each pushed envelope
    /// (<c>{ event, payload }</c>) is decoded to <see cref="WsMessage"/> — the
    /// typed form of the repomap D13 §2 contract, generated from
    /// <c>contracts/ws/task-event.json</c>. Returns a function that removes this
    /// handler.
    /// </summary>
    public Action OnTask(Action<WsMessage> handler)
    {
        lock (_stateLock) { _taskHandlers.Add(handler); }
        return () => { lock (_stateLock) { _taskHandlers.Remove(handler); } };
    }

    /// <summary>
    /// Registers a handler for inbound <c>{ type: "notification", payload }</c>
    /// frames, decoding to the generated <see cref="Notification"/> contract
    /// type — the user-level mailbox delivery (repomap D13 §2 v1.4).
    /// These arrive only after an HTTP registration that the server stamped
    /// within the last 90s and while that registration is live. Dedup is by
    /// <c>notificationId</c> ULID at the feed boundary — the live push and the
    /// mailbox-on-connect backfill can carry the same row. Returns a function
    /// that removes this handler.
    /// </summary>
    public Action OnNotification(Action<Notification> handler)
    {
        lock (_stateLock) { _notificationHandlers.Add(handler); }
        return () => { lock (_stateLock) { _notificationHandlers.Remove(handler); } };
    }

    public Action OnStatus(Action<WsStatus> handler)
    {
        lock (_stateLock) { _statusHandlers.Add(handler); }
        return () => { lock (_stateLock) { _statusHandlers.Remove(handler); } };
    }

    /// <summary>
    /// Frames the server does not accept — receive-only control channel since
    /// chat in/out was retired, renewal with no notification chain,
    /// or a bad frame — the API sends <c>{ type: "error", code }</c>
    /// (listing the accepted inbound types; no notification). No seq,
    /// the triggering frame is not echoed. A client code fix is the
    /// remediation, not a retry.
    /// </summary>
    public Action OnError(Action handler)
    {
        lock (_stateLock) { _errorHandlers.Add(handler); }
        return () => { lock (_stateLock) { _errorHandlers.Remove(handler); } };
    }

    /// <summary>
    /// Registers a handler for inbound <c>{ type: "chat", payload }</c> frames;
    /// the payload is handed over undecoded. Returns a function that removes
    /// this handler.
    /// </summary>
    public Action OnChat(Action<JsonElement> handler)
    {
        lock (_stateLock) { _chatHandlers.Add(handler); }
        return () => { lock (_stateLock) { _chatHandlers.Remove(handler); } };
    }

    /// <summary>
    /// Subscribe this connection to a project's task fanout — the
    /// repomap-authoritative <c>{ type: "subscribe", projectId }</c>
    /// frame (projectId only; the user and the single entitlement check
    /// are resolved server-side). Requires the caller to be
    /// an active member of the project (D13 §7.1: the gate runs at subscribe
    /// time, so a connection with no subscriptions delivers zero task frames —
    /// expected, not a bug) and the entitlement to hold. The subscription
    /// survives a reconnect: the client (re)sends every active subscription
    /// whenever a connection is (re-)established. Ref-counted — the projects
    /// page (~1/s liveness poll) and the project tasks page (subscribe on load)
    /// observe the same project at once;
    /// the <c>"subscribe"</c> frame is sent on the 0→1 transition only.
    /// Disposing the returned handle DECREMENTS the count — the last holder
    /// sends <c>{ type: "unsubscribe", projectId }</c>; it never disconnects
    /// (notification fanout survives a tasks view).
    /// <para><b>Every</b> observer of a project's tasks must hold the same
    /// handle for as long as it observes — rely on the ref-count, do not send
    /// <c>subscribe</c>/<c>unsubscribe</c> ad hoc: a paired
    /// <c>"unsubscribe"</c> from one holder would cancel the count mid-stream,
    /// silencing the other holders' fanout. The refresh-mode rule is
    /// the same presence either way — realtime TELLS → freeze the REST poll.</para>
    /// If no connection exists yet, subscribing also initiates one (idempotent).
    /// </summary>
    public IDisposable SubscribeProject(string projectId)
    {
        var sendSubscribe = false;
        var createConnection = false;
        lock (_stateLock)
        {
            // A missing project counts as 0, so the first holder sees cur == 0.
            var cur = _subscriptions.GetValueOrDefault(projectId);
            _subscriptions[projectId] = cur + 1;
            // Only the 0 to 1 transition sends "subscribe"; later holders just raise the count.
            sendSubscribe = cur == 0;
            createConnection = _socket is null;
        }

        if (sendSubscribe)
            _ = SendControlFrameAsync("subscribe", projectId);

        if (createConnection)
            _ = ConnectAsync();

        return new SubscriptionRelease(this, projectId);
    }

    /// <summary>Sends a typing frame, best-effort; false when no connection is open.</summary>
    public bool SendFrame(WsTyping frame) => TrySendFrame(frame);

    /// <summary>Sends a delivered frame, best-effort; false when no connection is open.</summary>
    public bool SendFrame(WsDelivered frame) => TrySendFrame(frame);

    private async Task ConnectCoreAsync(CancellationToken cancellationToken)
    {
        try
        {
            if (!_config.IsRealtimeAvailable)
            {
                // Status still moves to Connecting or Reconnecting even though realtime is off. No
                // reconnect is scheduled, so it stays there.
                SetStatus(NextConnectStatus());
                Warn("WebSocketApiUrl is not configured -- realtime is disabled for this session.");
                ReleaseConnectGuard();
                return;
            }

            // Computed before any await: Idle becomes Connecting, and any other state becomes
            // Reconnecting.
            SetStatus(NextConnectStatus());

            AuthTokens? tokens;
            try
            {
                tokens = await _tokenRefreshScheduler.RefreshNowAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                var kind = AuthSession.ClassifyAuthError(ex);
                Warn($"token refresh failed before connect ({kind}): {ex.GetType().Name}: {ex.Message}");
                ReleaseConnectGuard();
                ScheduleReconnect();
                return;
            }

            bool wantOpen;
            lock (_stateLock) { wantOpen = _wantOpen; }

            // A Disconnect during the refresh clears _wantOpen; the attempt then ends without a
            // retry, leaving the Idle status that Disconnect set.
            if (!wantOpen)
            {
                ReleaseConnectGuard();
                return;
            }

            if (tokens is null || string.IsNullOrEmpty(tokens.IdToken))
            {
                ReleaseConnectGuard();
                ScheduleReconnect();
                return;
            }

            long epoch;
            // Taken only after the token arrives, so a Disconnect during the refresh is still
            // caught by the _wantOpen check above.
            lock (_stateLock) { epoch = ++_epoch; }

            var connection = _connectionFactory();
            var url = new Uri(_config.WebSocketApiUrl + "?token=" + tokens.ToWebSocketQueryValue());

            // Published before the handshake, so ConnectAsync and SubscribeProject see a
            // Connecting socket and do not start another.
            lock (_stateLock) { _socket = connection; }

            try
            {
                await connection.ConnectAsync(url, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                connection.Dispose();
                // Cleared only if it is still ours; a newer attempt may already have replaced it.
                lock (_stateLock) { if (ReferenceEquals(_socket, connection)) _socket = null; }
                ReleaseConnectGuard();
                ScheduleReconnect();
                return;
            }

            bool staleEpoch;
            // A Disconnect or token reconnect during the handshake bumped the epoch, so this
            // socket is discarded without changing status.
            lock (_stateLock) { staleEpoch = epoch != _epoch; }

            if (staleEpoch)
            {
                connection.Dispose();
                ReleaseConnectGuard();
                bool wantAgain;
                lock (_stateLock) { wantAgain = _wantOpen; }
                if (wantAgain)
                    await ConnectAsync(cancellationToken).ConfigureAwait(false);
                return;
            }

            // Open is set before the replay, so status listeners see Open before any subscribe
            // frame leaves.
            SetStatus(WsStatus.Open);

            // (Re-)establish every active subscription so membership-pushed
            // project room changes survive a reconnect.
            ReplaySubscriptions(connection);

            ReleaseConnectGuard();
            // Not awaited; the loop owns the socket from here until a close or a stale epoch.
            _ = ReceiveLoopAsync(connection, epoch);
        }
        finally
        {
            // Safety net in case of unexpected exceptions above.
            ReleaseConnectGuard();
        }
    }

    private void ReleaseConnectGuard()
    {
        lock (_stateLock) { _connectInProgress = false; }
    }

    private WsStatus NextConnectStatus() => Status == WsStatus.Idle ? WsStatus.Connecting : WsStatus.Reconnecting;

    private void ScheduleReconnect()
    {
        lock (_stateLock) { if (!_wantOpen) return; }
        // Only one pending retry at a time; an earlier timer is cancelled rather than left to fire
        // too.
        _reconnectCts?.Cancel();
        var cts = new CancellationTokenSource();
        _reconnectCts = cts;
        SetStatus(WsStatus.Reconnecting);
        _ = ReconnectAfterDelayAsync(cts.Token);
    }

    private async Task ReconnectAfterDelayAsync(CancellationToken cancellationToken)
    {
        try
        {
            await _delay.DelayAsync(ReconnectDelayMs, cancellationToken).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
            return;
        }

        // Covers a delay provider that completes normally despite cancellation.
        if (cancellationToken.IsCancellationRequested)
            return;

        bool wantOpen;
        lock (_stateLock) { wantOpen = _wantOpen; }
        if (wantOpen)
            await ConnectAsync(cancellationToken).ConfigureAwait(false);
    }

    private async Task ReceiveLoopAsync(IWebSocketConnection connection, long epoch)
    {
        while (true)
        {
            string? message;
            try
            {
                message = await connection.ReceiveMessageAsync().ConfigureAwait(false);
            }
            catch (Exception)
            {
                // A receive failure is handled like a normal close: null means the connection is
                // gone.
                message = null;
            }

            bool stale;
            // Checked after every receive, so frames arriving on a superseded socket are never
            // dispatched.
            lock (_stateLock) { stale = epoch != _epoch; }
            if (stale)
                return;

            if (message is null)
            {
                HandleClosed(connection);
                return;
            }

            Dispatch(message);
        }
    }

    private void HandleClosed(IWebSocketConnection connection)
    {
        bool wantOpen;
        lock (_stateLock)
        {
            // Another attempt may already own _socket; only our own reference is cleared.
            if (ReferenceEquals(_socket, connection))
                _socket = null;
            wantOpen = _wantOpen;
        }

        connection.Dispose();

        if (wantOpen)
            ScheduleReconnect();
        else
            SetStatus(WsStatus.Idle);
    }

    private void Dispatch(string message)
    {
        WsEnvelopeSniff? sniffed;
        try
        {
            sniffed = JsonSerializer.Deserialize<WsEnvelopeSniff>(message, JsonOptions.Default);
        }
        catch (JsonException)
        {
            return;
        }

        if (sniffed is null)
            return;

        // Type is checked before Event. A frame carrying both a notification or chat type and an
        // event goes to that channel, not to task handlers.
        if (sniffed.Type == "notification")
        {
            DispatchNotification(sniffed.Payload);
            return;
        }

        if (sniffed.Type == "chat")
        {
            DispatchChat(sniffed.Payload);
            return;
        }

        // Task, presence, and unsupervised agent envelopes carry "event".
        if (sniffed.Event is not null)
        {
            // Decodes the full raw message, not just the payload, because WsMessage is the whole {
            // event, payload } envelope.
            DispatchTask(message);
            return;
        }

        // Server error frames ({ type: "error", code }).
        if (sniffed.Type == "error")
        {
            DispatchError();
        }
    }

    private void DispatchError()
    {
        Action[] handlers;
        // Handlers are copied under the lock and invoked outside it, so a handler can unregister
        // itself or others without deadlocking or breaking the enumeration.
        lock (_stateLock) { handlers = _errorHandlers.ToArray(); }
        foreach (var handler in handlers)
            InvokeSafely(handler);
    }

    private void DispatchNotification(JsonElement payload)
    {
        Notification notification;
        try
        {
            notification = JsonSerializer.Deserialize<Notification>(payload.GetRawText(), JsonOptions.Default)
                           ?? throw new JsonException("null notification payload");
        }
        catch (Exception ex) when (ex is JsonException or InvalidOperationException)
        {
            // An undecodable or null payload is dropped silently; the socket stays open.
            return;
        }

        Action<Notification>[] handlers;
        lock (_stateLock) { handlers = _notificationHandlers.ToArray(); }
        foreach (var handler in handlers)
            InvokeSafely(() => handler(notification));
    }

    private void DispatchChat(JsonElement payload)
    {
        Action<JsonElement>[] handlers;
        lock (_stateLock) { handlers = _chatHandlers.ToArray(); }
        foreach (var handler in handlers)
            InvokeSafely(() => handler(payload));
    }

    private void DispatchTask(string rawEnvelope)
    {
        WsMessage taskMessage;
        try
        {
            taskMessage = JsonSerializer.Deserialize<WsMessage>(rawEnvelope, JsonOptions.Default)
                          ?? throw new JsonException("null task envelope");
        }
        catch (JsonException)
        {
            return;
        }

        Action<WsMessage>[] handlers;
        lock (_stateLock) { handlers = _taskHandlers.ToArray(); }
        foreach (var handler in handlers)
            InvokeSafely(() => handler(taskMessage));
    }

    /// <summary>
    /// One channel's handler throwing must not prevent the others from hearing
    /// the same frame — matches the web client's listeners.forEach(listener =>
    /// { try { listener(msg); } catch {} }) in ws-store.ts so task/notification/chat/error
    /// dispatch share one faulty-handler policy (a swallowed exception twice, once
    /// per channel, was just as wrong).
    /// </summary>
    private static void InvokeSafely(Action invoke)
    {
        try
        {
            invoke();
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"[ws] WARN: a channel handler threw: {ex.GetType().Name}: {ex.Message}");
        }
    }

    private void ReplaySubscriptions(IWebSocketConnection connection)
    {
        List<string> ids;
        // Keys only: one subscribe per project no matter how many holders. The explicit connection
        // lets these frames target the new socket even if _socket changes meanwhile.
        lock (_stateLock) { ids = _subscriptions.Keys.ToList(); }
        foreach (var projectId in ids)
            _ = SendControlFrameAsync("subscribe", projectId, connection);
    }

    private void ReleaseSubscription(string projectId)
    {
        bool last;
        lock (_stateLock)
        {
            // An unknown id defaults to 1 and becomes 0, so a release with no entry still sends
            // "unsubscribe".
            var cur = _subscriptions.GetValueOrDefault(projectId, 1) - 1;
            if (cur <= 0)
            {
                _subscriptions.Remove(projectId);
                last = true;
            }
            else
            {
                _subscriptions[projectId] = cur;
                last = false;
            }
        }

        if (last)
            _ = SendControlFrameAsync("unsubscribe", projectId);
    }

    private async Task SendControlFrameAsync(string type, string projectId, IWebSocketConnection? connection = null)
    {
        if (connection is null)
        {
            lock (_stateLock) { connection = _socket; }
        }
        // Frames sent while not open are dropped, not queued. Subscriptions recover through the
        // replay on the next open; unsubscribes do not.
        if (connection is null || connection.State != WebSocketState.Open)
            return;

        // Example: { "type": "subscribe", "payload": { "projectId": "p1" }, "ts": 1700000000000 },
        // with ts in Unix milliseconds.
        var frame = new { type, payload = new { projectId }, ts = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
        var json = JsonSerializer.Serialize(frame, JsonOptions.Default);
        try
        {
            await connection.SendAsync(json).ConfigureAwait(false);
        }
        catch (Exception)
        {
            // best-effort control frame — same as the JS client ignores send errors here
        }
    }

    private bool TrySendFrame<T>(T frame)
    {
        IWebSocketConnection? connection;
        lock (_stateLock) { connection = _socket; }
        if (connection is null || connection.State != WebSocketState.Open)
            return false;

        var json = JsonSerializer.Serialize(frame, JsonOptions.Default);
        // Returns true once the send is queued; a later send failure is not reported to the
        // caller.
        _ = SendBestEffortAsync(connection, json);
        return true;
    }

    private static async Task SendBestEffortAsync(IWebSocketConnection connection, string json)
    {
        try
        {
            await connection.SendAsync(json).ConfigureAwait(false);
        }
        catch (Exception)
        {
            // best-effort frame — same as the JS client ignores send errors here
        }
    }

    private static async Task CloseQuietlyAsync(IWebSocketConnection connection)
    {
        try
        {
            await connection.CloseAsync().ConfigureAwait(false);
        }
        catch (Exception)
        {
            // already gone / close failed — nothing actionable, the close will surface elsewhere
        }
        finally
        {
            connection.Dispose();
        }
    }

    private void OnTokensRefreshed(AuthTokens tokens)
    {
        bool shouldReconnect;
        lock (_stateLock)
        {
            // Only an open, wanted socket is recycled. A closed or connecting one will pick up the
            // fresh token on its next connect anyway.
            shouldReconnect = _wantOpen && _socket is { State: WebSocketState.Open };
        }

        if (!shouldReconnect)
            return;

        _ = ReconnectWithFreshTokenAsync();
    }

    private async Task ReconnectWithFreshTokenAsync()
    {
        IWebSocketConnection? connection;
        lock (_stateLock)
        {
            connection = _socket;
            _socket = null;
            // Bumped before the close so the old receive loop exits as stale instead of scheduling
            // a reconnect.
            _epoch += 1;
        }

        if (connection is not null)
            await CloseQuietlyAsync(connection).ConfigureAwait(false);

        lock (_stateLock) { if (!_wantOpen) return; }
        await ConnectAsync().ConfigureAwait(false);
    }

    private void SetStatus(WsStatus status)
    {
        bool changed;
        Action<WsStatus>[] handlers;
        lock (_stateLock)
        {
            // Listeners fire only on an actual change, so repeated Reconnecting calls notify once.
            changed = _status != status;
            _status = status;
            handlers = changed ? _statusHandlers.ToArray() : Array.Empty<Action<WsStatus>>();
        }

        if (!changed)
            return;

        foreach (var handler in handlers)
        {
            InvokeSafely(() => handler(status));
        }
    }

    private void Warn(string message)
    {
        LastWarning = message;
        Console.Error.WriteLine($"[ws] WARN: {message}");
    }

    public void Dispose()
    {
        if (_disposed)
            return;
        // Repeated Dispose calls return early; this flag is not thread-safe.
        _disposed = true;
        _tokenRefreshScheduler.TokensRefreshed -= OnTokensRefreshed;
        Disconnect();
    }

    private sealed class SubscriptionRelease : IDisposable
    {
        private readonly WsClient _client;
        private readonly string _projectId;
        private int _released;

        public SubscriptionRelease(WsClient client, string projectId)
        {
            _client = client;
            _projectId = projectId;
        }

        public void Dispose()
        {
            // Atomic, so a second Dispose of the same handle never decrements another holder's
            // count.
            if (Interlocked.Exchange(ref _released, 1) != 0)
                return;
            _client.ReleaseSubscription(_projectId);
        }
    }
}

/// <summary>Partial envelope sniff so the WS task envelope can stay a thin { event, payload } shape, decoded further to the contract types.</summary>
internal sealed class WsEnvelopeSniff
{
    [System.Text.Json.Serialization.JsonPropertyName("type")]
    public string? Type { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("event")]
    public string? Event { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("payload")]
    public JsonElement Payload { get; init; }
}

namespace TaldeLin.Core.Auth;

/// <summary>
/// Re-classifies a previously <see cref="SessionResult.Unavailable"/> session when the host UI signals that
/// connectivity has returned, so the user does not have to press "try again" manually. It subscribes and
/// unsubscribes automatically as the classification flips.
/// </summary>
public sealed class DegradedSessionWatcher : IDisposable
{
    private readonly IAuthSession _session;
    private readonly IDegradedSessionSignals _signals;
    private bool _subscribed;
    private bool _disposed;
    /// <summary>
    /// Guards _subscribed and the event wiring, which classifications from different threads may
    /// change at once.
    /// </summary>
    private readonly object _gate = new();

    public DegradedSessionWatcher(IAuthSession session, IDegradedSessionSignals signals)
    {
        _session = session;
        _signals = signals;
    }

    /// <summary>Raised after each successful re-classification, whether or not it was triggered by a signal.</summary>
    public event EventHandler<SessionResult>? Reclassified;

    /// <summary>True while this watcher is currently subscribed to <see cref="IDegradedSessionSignals"/>.</summary>
    public bool IsSubscribed
    {
        get
        {
            lock (_gate)
            {
                return _subscribed;
            }
        }
    }

    /// <summary>
    /// Records the latest classification and (un)subscribes to the degraded-session signal source to match:
    /// subscribed while <paramref name="result"/> is <see cref="SessionResult.Unavailable"/>, unsubscribed
    /// otherwise.
    /// </summary>
    public void NotifyClassification(SessionResult result)
    {
        if (result is SessionResult.Unavailable)
        {
            Subscribe();
        }
        else
        {
            Unsubscribe();
        }
    }

    /// <summary>
    /// Re-reads host state now and notifies <see cref="Reclassified"/>. This is what runs when a host signal
    /// arrives — it does not assume the outcome, it asks <see cref="IAuthSession.LoadSessionAttributesAsync"/>
    /// again, exactly as if the caller had pressed "try again".
    /// </summary>
    public async Task<SessionResult> ReclassifyAsync(CancellationToken cancellationToken = default)
    {
        // A failure or cancellation here leaves the subscription as it was and raises no
        // Reclassified event.
        var result = await _session.LoadSessionAttributesAsync(cancellationToken).ConfigureAwait(false);
        // The subscription is updated before listeners run, so a handler that reads IsSubscribed
        // sees the new state.
        NotifyClassification(result);
        Reclassified?.Invoke(this, result);
        return result;
    }

    private void Subscribe()
    {
        lock (_gate)
        {
            // The flag stops a second Unavailable result from attaching the handlers twice, which
            // would reclassify twice for each signal.
            if (_subscribed || _disposed)
            {
                return;
            }

            _signals.ConnectivityRestored += OnSignal;
            _signals.WindowActivated += OnSignal;
            _subscribed = true;
        }
    }

    private void Unsubscribe()
    {
        lock (_gate)
        {
            if (!_subscribed)
            {
                return;
            }

            _signals.ConnectivityRestored -= OnSignal;
            _signals.WindowActivated -= OnSignal;
            _subscribed = false;
        }
    }

    /// <summary>
    /// Fire and forget: the event handler cannot await, so any exception from the reload is never
    /// observed.
    /// </summary>
    private void OnSignal(object? sender, EventArgs e) => _ = ReclassifyAsync();

    /// <summary>
    /// Only detaches from the signals; a reclassification already running still finishes.
    /// </summary>
    public void Dispose()
    {
        lock (_gate)
        {
            _disposed = true;
        }

        Unsubscribe();
    }
}

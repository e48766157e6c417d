using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Core.Auth;

/// <summary>
/// Background timer that auto-refreshes the Cognito access token.
/// Refreshes 5 minutes before expiry.
/// </summary>
public sealed class TokenRefreshScheduler : IDisposable
{
    /// <summary>
    /// Tokens are renewed this long before ExpiresAtUtc; a token expiring at 12:00 is refreshed at
    /// 11:55.
    /// </summary>
    private static readonly TimeSpan RefreshMargin = TimeSpan.FromMinutes(5);
    /// <summary>A timed refresh that failed for a transient reason runs again after this wait.</summary>
    private const int RetryDelayMs = 30_000;
    private readonly ICognitoAuthClient _authClient;
    private readonly ITokenStore _tokenStore;
    private readonly IDelayProvider _delay;
    private Timer? _timer;
    private readonly object _timerLock = new();
    private bool _disposed;

    public TokenRefreshScheduler(ICognitoAuthClient authClient, ITokenStore tokenStore, IDelayProvider? delay = null)
    {
        _authClient = authClient;
        _tokenStore = tokenStore;
        _delay = delay ?? new SystemDelayProvider();
    }

    /// <summary>Fires when tokens are successfully refreshed.</summary>
    public event Action<AuthTokens>? TokensRefreshed;

    /// <summary>
    /// Refresh tokens now (e.g., from a "Refresh now" button).
    /// </summary>
    public async Task<AuthTokens?> RefreshNowAsync(CancellationToken cancellationToken = default)
    {
        var current = await _tokenStore.LoadAsync().ConfigureAwait(false);
        // With no stored session there is nothing to renew, and no timer is scheduled.
        if (current is null)
            return null;

        var refreshed = await _authClient.RefreshAsync(current.RefreshToken, cancellationToken)
            .ConfigureAwait(false);

        await _tokenStore.SaveAsync(refreshed).ConfigureAwait(false);
        // Rescheduling follows the save, so the next timer is based on the tokens now stored.
        ScheduleNextRefresh(refreshed);
        TokensRefreshed?.Invoke(refreshed);
        return refreshed;
    }

    /// <summary>
    /// Start the background refresh loop. Call after login.
    /// </summary>
    public void Start()
    {
        // Start returns before the store is read; exceptions from StartAsync are not observed
        // here.
        _ = StartAsync();
    }

    private async Task StartAsync()
    {
        var tokens = await _tokenStore.LoadAsync().ConfigureAwait(false);
        if (tokens is not null)
            ScheduleNextRefresh(tokens);
    }

    private void ScheduleNextRefresh(AuthTokens tokens)
    {
        // A token already inside the margin or past expiry gives a negative delay, clamped to zero
        // so the refresh runs at once.
        var delay = tokens.ExpiresAtUtc - RefreshMargin - DateTimeOffset.UtcNow;
        if (delay < TimeSpan.Zero)
            delay = TimeSpan.Zero;

        lock (_timerLock)
        {
            // Only one timer may be pending; each reschedule drops the previous one under the
            // lock, so a manual refresh and the timer cannot leave two timers running.
            if (_disposed)
                return;
            _timer?.Dispose();
            // One-shot timer; after each successful refresh, RefreshNowAsync schedules the next
            // run from the new expiry.
            _timer = new Timer(
                callback: OnTimerElapsed,
                state: null,
                dueTime: delay,
                period: Timeout.InfiniteTimeSpan);
        }
    }

    /// <summary>
    /// Called on a thread-pool thread with no cancellation token; after a transient failure the
    /// timer fires again once RetryDelayMs has passed. A rejected refresh token is not retried.
    /// </summary>
    private async void OnTimerElapsed(object? state)
    {
        try
        {
            await RefreshNowAsync().ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            if (AuthSession.ClassifyAuthError(ex) == AuthErrorKind.Unauthenticated)
                return;
            await _delay.DelayAsync(RetryDelayMs, CancellationToken.None).ConfigureAwait(false);
            lock (_timerLock)
                _timer?.Change(TimeSpan.Zero, Timeout.InfiniteTimeSpan);
        }
    }

    public void Dispose()
    {
        lock (_timerLock)
        {
            _disposed = true;
            _timer?.Dispose();
            _timer = null;
        }
    }
}

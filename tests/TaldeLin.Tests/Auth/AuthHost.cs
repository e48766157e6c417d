/*
 * Test host for the auth stack, put together the way the app does it, with a secure storage kept
 * in memory. Build registers services in a fixed order: the caller's `before` hook, then
 * AddTaldeLinAuth, then the `after` hook. Tests use the hooks to add fakes: FlakyAuthClient to
 * refuse sign-ins or fail refreshes, NoDelay or OnDelay in place of waits, and HostSignals to
 * raise host events on demand. SignInAsync then does what the host does after a successful
 * sign-in.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Config;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Auth;

/// <summary>Composes auth as the host does: AddTaldeLinAuth with an in-memory secure storage.</summary>
internal static class AuthHost
{
    /// <summary>
    /// Shared by Build and by tests that construct CognitoAuthClient themselves, so a wrapped
    /// client uses the same pool and client ids as the container.
    /// </summary>
    public static readonly AppConfig Config = new() { CognitoUserPoolId = "local_tests", CognitoClientId = "taldelin-tests" };

    public static ServiceProvider Build(
        Action<IServiceCollection>? before = null,
        Action<IServiceCollection>? after = null,
        Func<IDegradedSessionSignals>? signals = null,
        AppConfig? config = null)
    {
        // The value is discarded, so this read only makes sure CognitoUsers is touched before any
        // service is registered.
        _ = CognitoUsers.FilePath;
        var services = new ServiceCollection();
        // Registrations made here come before the auth ones, so they take effect only where
        // AddTaldeLinAuth keeps an existing registration; tests put IDelayProvider here.
        before?.Invoke(services);
        services.AddTaldeLinAuth(config ?? Config, () => new MemoryStorage(), signals);
        // Registrations made here come last, so a later AddSingleton such as FlakyAuthClient is
        // what GetRequiredService resolves for that interface.
        after?.Invoke(services);
        return services.BuildServiceProvider();
    }

    public static async Task<AuthTokens> SignInAsync(IServiceProvider sp, string email, string password = CognitoUsers.DefaultPassword)
    {
        var result = await sp.GetRequiredService<IAuthSession>().SignInReconcilingAsync(email, password);
        // Assert.IsType throws on any other SignInResult, so a refused or challenged sign-in fails
        // the calling test here.
        var tokens = Assert.IsType<SignInResult.Succeeded>(result).Tokens;
        // The host's part after a sign-in: keep the tokens.
        await sp.GetRequiredService<ITokenStore>().SaveAsync(tokens);
        return tokens;
    }
}

internal sealed class MemoryStorage : ISecureStorage
{
    /// <summary>
    /// Concurrent because the refresh scheduler and the test can reach storage from different
    /// threads.
    /// </summary>
    private readonly ConcurrentDictionary<string, string> _values = new();

    /// <summary>
    /// A missing key yields a completed task with null rather than an exception.
    /// </summary>
    public Task<string?> GetAsync(string key) => Task.FromResult(_values.TryGetValue(key, out var v) ? v : null);

    public Task SetAsync(string key, string value)
    {
        _values[key] = value;
        return Task.CompletedTask;
    }

    public bool Remove(string key) => _values.TryRemove(key, out _);

    public void RemoveAll() => _values.Clear();
}

/// <summary>Wraps the real client: refuses the first sign-ins as "already signed in", or goes offline.</summary>
internal sealed class FlakyAuthClient(ICognitoAuthClient inner) : ICognitoAuthClient
{
    /// <summary>
    /// Each SignInAsync decrements this; a result of zero or more means refuse. Set to 1, the next
    /// call goes to 0 and is refused, and the call after goes to -1 and reaches the real client.
    /// </summary>
    public int AlreadySignedInRefusals;
    /// <summary>
    /// Volatile because tests and OnDelay flip it while a scheduler task may be reading it.
    /// </summary>
    public volatile bool Offline;
    public int SignInCalls;
    public int RefreshCalls;

    public Task<SignInResult> SignInAsync(string email, string password, CancellationToken cancellationToken = default)
    {
        // Counted before the refusal check, so refused attempts are included in SignInCalls.
        Interlocked.Increment(ref SignInCalls);
        return Interlocked.Decrement(ref AlreadySignedInRefusals) >= 0
            ? Task.FromResult<SignInResult>(new SignInResult.Failed("UserAlreadyAuthenticatedException", "There is already a signed in user."))
            : inner.SignInAsync(email, password, cancellationToken);
    }

    public Task<SignInResult> RespondToNewPasswordChallengeAsync(string email, string sessionId, string newPassword, CancellationToken cancellationToken = default) =>
        inner.RespondToNewPasswordChallengeAsync(email, sessionId, newPassword, cancellationToken);

    public Task<AuthTokens> RefreshAsync(string refreshToken, CancellationToken cancellationToken = default)
    {
        Interlocked.Increment(ref RefreshCalls);
        // Offline calls are still counted but never reach the inner client; they fail with
        // HttpRequestException.
        return Offline ? Task.FromException<AuthTokens>(new HttpRequestException("offline")) : inner.RefreshAsync(refreshToken, cancellationToken);
    }
}

/// <summary>
/// Completes at once, so retry loops that wait between attempts run without pausing.
/// </summary>
internal sealed class NoDelay : IDelayProvider
{
    public Task DelayAsync(int milliseconds, CancellationToken cancellationToken) => Task.CompletedTask;
}

/// <summary>Runs an action in place of each wait, such as the network coming back.</summary>
internal sealed class OnDelay(Action action) : IDelayProvider
{
    public Task DelayAsync(int milliseconds, CancellationToken cancellationToken)
    {
        // The action runs synchronously before the wait completes, so its effect is in place for
        // the next attempt.
        action();
        return Task.CompletedTask;
    }
}

internal sealed class HostSignals : IDegradedSessionSignals
{
    public event EventHandler? ConnectivityRestored;
    public event EventHandler? WindowActivated;

    /// <summary>
    /// With no subscriber the null-conditional makes this a no-op.
    /// </summary>
    public void RestoreConnectivity() => ConnectivityRestored?.Invoke(this, EventArgs.Empty);

    public void Activate() => WindowActivated?.Invoke(this, EventArgs.Empty);
}

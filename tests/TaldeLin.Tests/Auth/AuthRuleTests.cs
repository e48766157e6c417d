/*
 * Unit tests for the auth rules, none of which use the gateway: classifying errors, reading
 * unparsable stored tokens as signed out, mapping a Cognito flow response that has neither tokens
 * nor a challenge, and a DegradedSessionWatcher disposed while a reclassification is still
 * running, with HeldSession letting the test decide when the session load finishes.
 */
using Amazon.CognitoIdentityProvider.Model;
using Amazon.Extensions.CognitoAuthentication;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Auth;

namespace TaldeLin.Tests.Auth;

public class AuthRuleTests
{
    /// <summary>
    /// The three Cognito rejections must classify as Unauthenticated, while a network error and a
    /// null error count as Transient.
    /// </summary>
    public static TheoryData<Exception?, AuthErrorKind> Errors => new()
    {
        { new NotAuthorizedException("Invalid Refresh Token"), AuthErrorKind.Unauthenticated },
        { new UserNotFoundException("User does not exist."), AuthErrorKind.Unauthenticated },
        { new UserUnAuthenticatedException(), AuthErrorKind.Unauthenticated },
        { new HttpRequestException("offline"), AuthErrorKind.Transient },
        { null, AuthErrorKind.Transient },
    };

    [Theory]
    [MemberData(nameof(Errors))]
    public void Only_definitive_rejections_classify_as_unauthenticated(Exception? error, AuthErrorKind expected) =>
        Assert.Equal(expected, AuthSession.ClassifyAuthError(error));

    [Fact]
    public async Task Unparsable_stored_tokens_read_as_signed_out()
    {
        var storage = new MemoryStorage();
        // Broken JSON is stored under the key the token store reads.
        await storage.SetAsync("sk.auth.tokens", "{not json");
        var services = new ServiceCollection().AddTaldeLinAuth(AuthHost.Config, () => storage);
        using var sp = services.BuildServiceProvider();

        Assert.Null(await sp.GetRequiredService<ITokenStore>().LoadAsync());
        // The session also loads as Unauthenticated, not as an error.
        Assert.IsType<SessionResult.Unauthenticated>(await sp.GetRequiredService<IAuthSession>().LoadSessionAttributesAsync());
    }

    [Fact]
    public void A_response_with_neither_tokens_nor_a_challenge_fails()
    {
        // The response has a session but a null authentication result and a null challenge.
        var response = new AuthFlowResponse("session", null, null, new Dictionary<string, string>(), new Dictionary<string, string>());

        var failed = Assert.IsType<SignInResult.Failed>(CognitoAuthClient.MapAuthFlowResponse(response, "a@taldelin.test"));

        Assert.Equal("UnknownChallenge", failed.ErrorCode);
    }

    [Fact]
    public async Task A_reclassification_that_ends_after_Dispose_leaves_the_watcher_unsubscribed()
    {
        var unavailable = new SessionResult.Unavailable(new HttpRequestException("offline"));
        var load = new TaskCompletionSource<SessionResult>();
        var watcher = new DegradedSessionWatcher(new HeldSession(load.Task), new HostSignals());
        watcher.NotifyClassification(unavailable);

        // The reclassification starts and waits on the held load; Dispose runs while it is
        // pending, and only then does the load complete, so the check covers a completion that
        // arrives after disposal.
        var running = watcher.ReclassifyAsync();
        watcher.Dispose();
        load.SetResult(unavailable);
        await running;

        Assert.False(watcher.IsSubscribed);
    }

    /// <summary>A session whose load ends when the test says so.</summary>
    private sealed class HeldSession(Task<SessionResult> load) : IAuthSession
    {
        public Task<SessionResult> LoadSessionAttributesAsync(CancellationToken cancellationToken = default) => load;

        public Task ClearStaleSessionAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

        /// <summary>
        /// Sign-in is not part of this session and throws.
        /// </summary>
        public Task<SignInResult> SignInReconcilingAsync(string email, string password, CancellationToken cancellationToken = default) =>
            throw new NotSupportedException();
    }
}

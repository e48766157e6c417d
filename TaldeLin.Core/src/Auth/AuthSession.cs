using System.Text;
using System.Text.Json;
using Amazon;
using Amazon.CognitoIdentityProvider;
using Amazon.CognitoIdentityProvider.Model;
using Amazon.Runtime;
using TaldeLin.Core.Config;

namespace TaldeLin.Core.Auth;

/// <summary>Thrown by LoadSessionAttributesAsync when the local store holds no session tokens
/// (satellite-clients.md §4).</summary>
public sealed class UserUnAuthenticatedException : Exception
{
    public UserUnAuthenticatedException() : base("No session tokens in the local store.")
    {
    }
}

/// <summary>The real <see cref="IDelayProvider"/>, backed by <c>Task.Delay</c>.</summary>
public sealed class SystemDelayProvider : IDelayProvider
{
    public Task DelayAsync(int milliseconds, CancellationToken cancellationToken) =>
        Task.Delay(milliseconds, cancellationToken);
}

/// <summary>The real <see cref="ISessionRevoker"/>, backed by Cognito <c>RevokeToken</c>.</summary>
public sealed class CognitoSessionRevoker : ISessionRevoker
{
    private readonly IAmazonCognitoIdentityProvider _provider;
    private readonly string _clientId;

    public CognitoSessionRevoker(AppConfig config) : this(config, RegionEndpoint.APSouth1)
    {
    }

    internal CognitoSessionRevoker(AppConfig config, RegionEndpoint region)
    {
        // A missing client id is sent as an empty string rather than null.
        _clientId = config.CognitoClientId ?? string.Empty;
        // Anonymous credentials: RevokeToken is called with only the token and client id, without
        // signed AWS credentials.
        _provider = new AmazonCognitoIdentityProviderClient(new AnonymousAWSCredentials(), region);
    }

    public async Task RevokeAsync(string refreshToken, CancellationToken cancellationToken)
    {
        await _provider.RevokeTokenAsync(
            new RevokeTokenRequest
            {
                Token = refreshToken,
                ClientId = _clientId
            },
            cancellationToken).ConfigureAwait(false);
    }
}

/// <summary>
/// AuthSession wires the Cognito auth client to the secure token store and exposes the
/// session operations. One shared instance per process, same lifetime rule as the store.
/// </summary>
public sealed class AuthSession : IAuthSession
{
    private const string AlreadySignedInError = "UserAlreadyAuthenticatedException";
    private const int SignOutTimeoutMs = 3000;

    /// <summary>
    /// The error types that mean the local session can no longer be trusted
    /// (user-session.md §4).
    /// </summary>
    private static readonly HashSet<string> UnauthenticatedErrorNames = new(StringComparer.Ordinal)
    {
        "UserUnAuthenticatedException",
        "NotAuthorizedException",
        "UserNotFoundException",
        "UserDisabledException",
        "PasswordResetRequiredException"
    };

    /// <summary>
    /// Transient refresh failures (network error, Cognito throttling / outage, unexpected
    /// shapes) are retried this many times with backoff before declaring the session
    /// unavailable. ~4.6s total on the launch path; negligible for every caller.
    /// </summary>
    private static readonly int[] RetryDelaysMs = { 400, 1200, 3000 };

    private readonly ICognitoAuthClient _authClient;
    private readonly ITokenStore _tokenStore;
    private readonly ISessionRevoker _revoker;
    private readonly IDelayProvider _delay;

    /// <summary>
    /// `revoker` revokes the refresh token when a stale session is cleared — tests supply a fake.
    /// </summary>
    public AuthSession(ICognitoAuthClient authClient, ITokenStore tokenStore, ISessionRevoker revoker, IDelayProvider? delay = null)
    {
        _authClient = authClient;
        _tokenStore = tokenStore;
        _revoker = revoker;
        _delay = delay ?? new SystemDelayProvider();
    }

    /// <summary>
    /// `config` drives the built-in revoker. Prefer the revoker-injecting constructor when the
    /// caller has one at hand — this overload builds a fresh REST client per instance.
    /// </summary>
    public AuthSession(ICognitoAuthClient authClient, ITokenStore tokenStore, AppConfig config, IDelayProvider? delay = null) : this(authClient, tokenStore, new CognitoSessionRevoker(config), delay)
    {
    }

    /// <summary>Maps a refresh failure onto an <see cref="AuthErrorKind"/>.</summary>
    public static AuthErrorKind ClassifyAuthError(Exception? err)
    {
        // The short type name is matched, so an exception from any namespace with one of these
        // names counts; a null error counts as transient.
        string? name = err?.GetType().Name;
        return name != null && UnauthenticatedErrorNames.Contains(name)
            ? AuthErrorKind.Unauthenticated
            : AuthErrorKind.Transient;
    }

    /// <summary>
    /// Reports whether a SignIn failure is Cognito's "already signed in" refusal — judged on the
    /// typed error name, not message text.
    /// </summary>
    public static bool IsAlreadySignedInError(SignInResult.Failed failed) =>
        failed.ErrorCode == AlreadySignedInError ||
        // Older SRP stacks didn't type it; fall back to the message Cognito ships.
        failed.Message.Contains("already a signed in user", StringComparison.Ordinal);

    /// <inheritdoc />
    public async Task<SessionResult> LoadSessionAttributesAsync(CancellationToken cancellationToken = default)
    {
        int attempt = 0;

        while (true)
        {
            try
            {
                AuthTokens? stored = await _tokenStore.LoadAsync().ConfigureAwait(false);
                if (stored == null)
                {
                    throw new UserUnAuthenticatedException();
                }

                // The refresh token passed in is the one just loaded; the rotated set is saved
                // before claims are decoded, so a decode that yields no claims still leaves the
                // new tokens stored.
                AuthTokens refreshed = await _authClient.RefreshAsync(stored.RefreshToken, cancellationToken).ConfigureAwait(false);
                await _tokenStore.SaveAsync(refreshed).ConfigureAwait(false);
                return new SessionResult.Authenticated(DecodeIdTokenClaims(refreshed.IdToken));
            }
            catch (Exception err)
            {
                // A missing local session lands here too: the exception thrown above is typed by
                // name as unauthenticated, so it returns at once without retries.
                if (ClassifyAuthError(err) == AuthErrorKind.Unauthenticated)
                {
                    return new SessionResult.Unauthenticated();
                }

                // Transient (network blip, throttling, Cognito hiccup): retry, then give up rather
                // than spin.
                if (attempt >= RetryDelaysMs.Length)
                {
                    return new SessionResult.Unavailable(err);
                }

                // A cancellation during the wait escapes the method instead of becoming
                // Unavailable, since it is thrown outside the try.
                await _delay.DelayAsync(RetryDelaysMs[attempt], cancellationToken).ConfigureAwait(false);
            }

            // Reached only after a transient failure and its delay; success and both terminal
            // outcomes return from inside the loop.
            attempt++;
        }
    }

    /// <inheritdoc />
    public async Task ClearStaleSessionAsync(CancellationToken cancellationToken = default)
    {
        try
        {
            try
            {
                AuthTokens? stored = await _tokenStore.LoadAsync().ConfigureAwait(false);
                if (stored != null)
                {
                    // Revoke the whole token family so the same refresh token can't keep
                    // succeeding on another device. Over a restricted network that call can hang
                    // well past its deadline: once the grace window elapses, let go of it — never
                    // block on it. The finally below clears the local cache regardless.
                    await Task.WhenAny(
                        _revoker.RevokeAsync(stored.RefreshToken, cancellationToken),
                        _delay.DelayAsync(SignOutTimeoutMs, cancellationToken)).ConfigureAwait(false);
                }
            }
            catch (Exception err)
            {
                // Nothing local, or the request failed: either way nothing left worth keeping.
                Console.Error.WriteLine($"[auth] could not clear the stale session: {err.Message}");
            }
        }
        finally
        {
            // Always: leaving the cache in place makes the very next launch treat its
            // refresh failure as fresh and re-run exactly this.
            await _tokenStore.ClearAsync().ConfigureAwait(false);
        }
    }

    /// <inheritdoc />
    public async Task<SignInResult> SignInReconcilingAsync(string email, string password, CancellationToken cancellationToken = default)
    {
        SignInResult result = await _authClient.SignInAsync(email, password, cancellationToken).ConfigureAwait(false);
        // Anything other than a Failed result of the already-signed-in kind is returned unchanged,
        // success included.
        if (result is not SignInResult.Failed failed || !IsAlreadySignedInError(failed))
        {
            return result;
        }

        // Cognito refuses a sign-in while it still thinks there's a session: clear the stale
        // session and try once more.
        await ClearStaleSessionAsync(cancellationToken).ConfigureAwait(false);
        // A single retry only: if this attempt also fails, its result is returned as is, with no
        // further clearing.
        return await _authClient.SignInAsync(email, password, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Decodes the JWT payload into a claim map; string claims keep their value, others their
    /// raw JSON text. The signature is not verified on-device — see satellite-clients.md §4.8.
    /// </summary>
    private static IReadOnlyDictionary<string, string> DecodeIdTokenClaims(string idToken)
    {
        string[] parts = idToken.Split('.');
        if (parts.Length < 2)
        {
            return new Dictionary<string, string>();
        }

        // JWT segments use base64url; mapping back to the standard alphabet lets
        // Convert.FromBase64String read them.
        string payload = parts[1].Replace('-', '+').Replace('_', '/');
        // Restores padding stripped by base64url: a 10-char payload gets "==" (12), an 11-char one
        // "=" (12). A remainder of 1 is left alone and fails decoding below.
        switch (payload.Length % 4)
        {
            case 2: payload += "=="; break;
            case 3: payload += "="; break;
        }

        try
        {
            byte[] bytes = Convert.FromBase64String(payload);
            string json = Encoding.UTF8.GetString(bytes);
            using JsonDocument document = JsonDocument.Parse(json);

            Dictionary<string, string> claims = new();
            foreach (JsonProperty property in document.RootElement.EnumerateObject())
            {
                // Later duplicate property names overwrite earlier ones. A claim like "exp": 1700
                // is stored as the text "1700"; a JSON null becomes "null", not empty.
                claims[property.Name] = property.Value.ValueKind == JsonValueKind.String
                    ? property.Value.GetString() ?? string.Empty
                    : property.Value.GetRawText();
            }
            return claims;
        }
        catch (FormatException)
        {
            return new Dictionary<string, string>();
        }
        catch (JsonException)
        {
            return new Dictionary<string, string>();
        }
    }
}

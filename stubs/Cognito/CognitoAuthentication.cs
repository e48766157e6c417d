// Stands in for Amazon.Extensions.CognitoAuthentication (CognitoUserPool, CognitoUser and their
// request/response types): SRP sign-in, the new-password challenge, forgot, confirm and change
// password, checked against the local users file (LocalUserPool) instead of the SRP exchange.
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Amazon.CognitoIdentityProvider;
using Amazon.CognitoIdentityProvider.Model;

namespace Amazon.Extensions.CognitoAuthentication;

public class CognitoUserPool
{
    internal string PoolID { get; }
    internal string ClientID { get; }

    /// <summary>
    /// The provider and clientSecret are dropped and calls go to the users file, whereas the
    /// library's pool keeps the provider and sends every user call through it.
    /// </summary>
    public CognitoUserPool(string poolID, string clientID, IAmazonCognitoIdentityProvider provider, string? clientSecret = null)
    {
        PoolID = poolID;
        ClientID = clientID;
    }

    public CognitoUser GetUser(string userID) => new(userID, this);
}

public class CognitoUser
{
    private static readonly TimeSpan ChallengeLifetime = TimeSpan.FromMinutes(3);
    private static readonly TimeSpan CodeLifetime = TimeSpan.FromHours(1);
    private readonly string _userId;
    private readonly CognitoUserPool _pool;

    internal CognitoUser(string userID, CognitoUserPool pool)
    {
        _userId = userID;
        _pool = pool;
    }

    /// <summary>Checks the password; answers tokens, or the new-password challenge for a flagged user.</summary>
    public Task<AuthFlowResponse> StartWithSrpAuthAsync(InitiateSrpAuthRequest srpRequest, CancellationToken cancellationToken = default) =>
        Run(cancellationToken, root =>
        {
            JsonObject user = LocalUserPool.CheckPassword(root, _userId, srpRequest.Password);
            if ((bool?)user["new_password_required"] != true)
            {
                return Tokens(root, user);
            }
            string sessionId = LocalUserPool.NewSecret(32);
            LocalUserPool.Section(root, "sessions")[sessionId] = new JsonObject
            {
                ["email"] = (string?)user["email"],
                ["expires_at"] = LocalUserPool.Now() + (long)ChallengeLifetime.TotalSeconds,
            };
            return new AuthFlowResponse(sessionId, null, ChallengeNameType.NEW_PASSWORD_REQUIRED,
                new Dictionary<string, string>(), new Dictionary<string, string>());
        });

    /// <summary>Answers the challenge of a live session of this user: sets the password and signs in.</summary>
    public Task<AuthFlowResponse> RespondToNewPasswordRequiredAsync(RespondToNewPasswordRequiredRequest newPasswordRequest, CancellationToken cancellationToken = default) =>
        Run(cancellationToken, root =>
        {
            JsonObject sessions = LocalUserPool.Section(root, "sessions");
            JsonObject user = LocalUserPool.FindUser(root, _userId);
            if (sessions[newPasswordRequest.SessionID ?? string.Empty] is not JsonObject session ||
                !string.Equals((string?)session["email"], (string?)user["email"], StringComparison.OrdinalIgnoreCase) ||
                (long?)session["expires_at"] < LocalUserPool.Now())
            {
                throw new NotAuthorizedException("Invalid session for the user, session is expired.");
            }
            LocalUserPool.SetPassword(user, newPasswordRequest.NewPassword);
            user["new_password_required"] = false;
            sessions.Remove(newPasswordRequest.SessionID!);
            return Tokens(root, user);
        });

    /// <summary>Stores a 6-digit reset code for the user in the file (in place of sending it by e-mail).</summary>
    public Task ForgotPasswordAsync(CancellationToken cancellationToken = default) =>
        Run(cancellationToken, root =>
        {
            JsonObject user = LocalUserPool.FindUser(root, _userId);
            LocalUserPool.Section(root, "reset_codes")[((string)user["email"]!).ToLowerInvariant()] = new JsonObject
            {
                ["code"] = RandomNumberGenerator.GetInt32(0, 1_000_000).ToString("D6"),
                ["expires_at"] = LocalUserPool.Now() + (long)CodeLifetime.TotalSeconds,
            };
            return true;
        });

    public Task ConfirmForgotPasswordAsync(string confirmationCode, string newPassword, CancellationToken cancellationToken = default) =>
        Run(cancellationToken, root =>
        {
            JsonObject user = LocalUserPool.FindUser(root, _userId);
            JsonObject codes = LocalUserPool.Section(root, "reset_codes");
            string key = ((string)user["email"]!).ToLowerInvariant();
            if (codes[key] is not JsonObject stored || (string?)stored["code"] != confirmationCode)
            {
                throw new CodeMismatchException("Invalid verification code provided, please try again.");
            }
            if ((long?)stored["expires_at"] < LocalUserPool.Now())
            {
                throw new ExpiredCodeException("Invalid code provided, please request a code again.");
            }
            LocalUserPool.SetPassword(user, newPassword);
            codes.Remove(key);
            return true;
        });

    /// <summary>Checks the current password against the stored one, then sets the new password.</summary>
    public Task ChangePasswordAsync(string oldPass, string newPass, CancellationToken cancellationToken = default) =>
        Run(cancellationToken, root =>
        {
            // No signed-in session is needed here, whereas the library's ChangePasswordAsync
            // requires the user to hold valid session tokens and sends the change with the access
            // token.
            LocalUserPool.SetPassword(LocalUserPool.CheckPassword(root, _userId, oldPass), newPass);
            return true;
        });

    private AuthFlowResponse Tokens(JsonObject root, JsonObject user) =>
        new(null!, LocalUserPool.Issue(root, user, _pool.PoolID, _pool.ClientID, withRefreshToken: true), null,
            new Dictionary<string, string>(), new Dictionary<string, string>());

    private Task<T> Run<T>(CancellationToken cancellationToken, Func<JsonObject, T> call)
    {
        if (string.IsNullOrEmpty(_pool.PoolID) || string.IsNullOrEmpty(_pool.ClientID))
        {
            throw new AmazonCognitoIdentityProviderException("The user pool id and client id must be set.");
        }
        return LocalUserPool.RunAsync(cancellationToken, call);
    }
}

public class InitiateSrpAuthRequest
{
    public string Password { get; set; } = string.Empty;
}

public class RespondToNewPasswordRequiredRequest
{
    public string? SessionID { get; set; }
    public string NewPassword { get; set; } = string.Empty;
}

public class AuthFlowResponse
{
    /// <summary>
    /// challengeParameters and clientMetadata are accepted but not kept, whereas the library's
    /// AuthFlowResponse exposes them as ChallengeParameters and ClientMetadata.
    /// </summary>
    public AuthFlowResponse(string sessionId, AuthenticationResultType? authenticationResult, ChallengeNameType? challengeName,
        IDictionary<string, string> challengeParameters, IDictionary<string, string> clientMetadata)
    {
        SessionID = sessionId;
        AuthenticationResult = authenticationResult;
        ChallengeName = challengeName;
    }

    public string SessionID { get; }
    public AuthenticationResultType? AuthenticationResult { get; }
    public ChallengeNameType? ChallengeName { get; }
}

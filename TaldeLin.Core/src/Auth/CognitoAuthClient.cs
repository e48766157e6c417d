/*
 * Signs users in to a Cognito user pool and refreshes their tokens, turning SDK outcomes into
 * SignInResult and AuthTokens values. SignInAsync starts an SRP password flow. If the pool answers
 * with a NEW_PASSWORD_REQUIRED challenge, the caller gets a session ID back and must pass it, with
 * the same email, to RespondToNewPasswordChallengeAsync. Both paths share MapAuthFlowResponse,
 * while RefreshAsync later trades a stored refresh token for a new ID token.
 */
using Amazon;
using Amazon.CognitoIdentityProvider;
using Amazon.CognitoIdentityProvider.Model;
using Amazon.Extensions.CognitoAuthentication;
using Amazon.Runtime;
using TaldeLin.Core.Config;

namespace TaldeLin.Core.Auth;

public sealed class CognitoAuthClient : ICognitoAuthClient
{
    private readonly IAmazonCognitoIdentityProvider _provider;
    private readonly CognitoUserPool _userPool;
    private readonly string _clientId;

    /// <summary>
    /// The public constructor fixes the region to APSouth1, and the internal one lets another
    /// region be passed in.
    /// </summary>
    public CognitoAuthClient(AppConfig config)
        : this(config, RegionEndpoint.APSouth1)
    {
    }

    internal CognitoAuthClient(AppConfig config, RegionEndpoint region)
    {
        // Missing IDs only produce a warning here; the constructor does not throw, so the app can
        // start without auth configured.
        if (!config.IsAuthAvailable)
        {
            Console.Error.WriteLine(
                "[CognitoAuthClient] WARN: CognitoUserPoolId/CognitoClientId missing — every sign-in attempt will fail until configuration is fixed.");
        }

        _clientId = config.CognitoClientId ?? string.Empty;
        // Anonymous credentials send requests unsigned; these calls prove identity with the user's
        // password or refresh token instead of AWS keys.
        _provider = new AmazonCognitoIdentityProviderClient(new AnonymousAWSCredentials(), region);
        _userPool = new CognitoUserPool(
            config.CognitoUserPoolId ?? string.Empty,
            _clientId,
            _provider);
    }

    public async Task<SignInResult> SignInAsync(
        string email,
        string password,
        CancellationToken cancellationToken = default)
    {
        // Only Cognito service exceptions become Failed results, with the exception type name as
        // the error code; cancellation and other errors propagate.
        try
        {
            var user = _userPool.GetUser(email);
            // SRP proves the password without sending it, and the response holds either tokens or
            // a challenge.
            var response = await user.StartWithSrpAuthAsync(
                    new InitiateSrpAuthRequest { Password = password },
                    cancellationToken)
                .ConfigureAwait(false);
            return MapAuthFlowResponse(response, email);
        }
        catch (AmazonCognitoIdentityProviderException ex)
        {
            return new SignInResult.Failed(ex.GetType().Name, ex.Message);
        }
    }

    public async Task<SignInResult> RespondToNewPasswordChallengeAsync(
        string email,
        string sessionId,
        string newPassword,
        CancellationToken cancellationToken = default)
    {
        try
        {
            var user = _userPool.GetUser(email);
            // sessionId must be the SessionId from the NewPasswordRequired result of the earlier
            // sign-in.
            var response = await user.RespondToNewPasswordRequiredAsync(
                    new RespondToNewPasswordRequiredRequest
                    {
                        SessionID = sessionId,
                        NewPassword = newPassword,
                    },
                    cancellationToken)
                .ConfigureAwait(false);
            return MapAuthFlowResponse(response, email);
        }
        catch (AmazonCognitoIdentityProviderException ex)
        {
            return new SignInResult.Failed(ex.GetType().Name, ex.Message);
        }
    }

    public async Task<AuthTokens> RefreshAsync(
        string refreshToken,
        CancellationToken cancellationToken = default)
    {
        // Goes to the provider directly rather than through the user pool, since only the refresh
        // token is known. Unlike the sign-in methods, SDK exceptions here are not caught and reach
        // the caller.
        var initiate = new InitiateAuthRequest
        {
            AuthFlow = AuthFlowType.REFRESH_TOKEN_AUTH,
            ClientId = _clientId,
            AuthParameters = new Dictionary<string, string>
            {
                ["REFRESH_TOKEN"] = refreshToken,
            },
        };

        var response = await _provider.InitiateAuthAsync(initiate, cancellationToken)
            .ConfigureAwait(false);
        var result = response.AuthenticationResult
            ?? throw new InvalidOperationException(
                "Cognito REFRESH_TOKEN_AUTH returned no AuthenticationResult.");

        // The response's refresh token is not read, so the caller's token is carried over. Expiry
        // uses the local clock: ExpiresIn 3600 gives now plus one hour, and a missing value also
        // falls back to 3600 seconds.
        return new AuthTokens(
            IdToken: result.IdToken,
            RefreshToken: refreshToken,
            ExpiresAtUtc: DateTimeOffset.UtcNow.AddSeconds(result.ExpiresIn ?? 3600));
    }

    /// <summary>
    /// Maps the SDK's <see cref="AuthFlowResponse"/> into this class's own result type: tokens on success,
    /// a new-password request for a NEW_PASSWORD_REQUIRED challenge, and a failure for any other challenge.
    /// </summary>
    public static SignInResult MapAuthFlowResponse(AuthFlowResponse response, string email)
    {
        var result = response.AuthenticationResult;
        // Checked first, so a response carrying tokens is a success whatever its challenge field
        // holds.
        if (result is not null)
        {
            return new SignInResult.Succeeded(new AuthTokens(
                IdToken: result.IdToken,
                RefreshToken: result.RefreshToken,
                ExpiresAtUtc: DateTimeOffset.UtcNow.AddSeconds(result.ExpiresIn ?? 3600)));
        }

        if (response.ChallengeName == ChallengeNameType.NEW_PASSWORD_REQUIRED)
        {
            return new SignInResult.NewPasswordRequired(
                SessionId: response.SessionID,
                Email: email);
        }

        // For example, an SMS_MFA challenge yields ErrorCode "SMS_MFA", and a null challenge name
        // yields "UnknownChallenge".
        return new SignInResult.Failed(
            ErrorCode: response.ChallengeName?.Value ?? "UnknownChallenge",
            Message: $"Unsupported Cognito challenge '{response.ChallengeName}' for {email}.");
    }
}

// Stands in for the AWSSDK.CognitoIdentityProvider client (IAmazonCognitoIdentityProvider and
// AmazonCognitoIdentityProviderClient): only InitiateAuth (REFRESH_TOKEN_AUTH) and RevokeToken,
// answered from the local users file (LocalUserPool). Credentials and region are ignored.
using System.Text.Json.Nodes;
using Amazon.CognitoIdentityProvider.Model;
using Amazon.Runtime;

namespace Amazon.CognitoIdentityProvider;

public interface IAmazonCognitoIdentityProvider
{
    Task<InitiateAuthResponse> InitiateAuthAsync(InitiateAuthRequest request, CancellationToken cancellationToken = default);

    Task<RevokeTokenResponse> RevokeTokenAsync(RevokeTokenRequest request, CancellationToken cancellationToken = default);
}

public class AmazonCognitoIdentityProviderClient : IAmazonCognitoIdentityProvider
{
    public AmazonCognitoIdentityProviderClient(AWSCredentials credentials, RegionEndpoint region)
    {
    }

    /// <summary>Exchanges a recorded, unrevoked refresh token for a new id token (no new refresh token).</summary>
    public Task<InitiateAuthResponse> InitiateAuthAsync(InitiateAuthRequest request, CancellationToken cancellationToken = default) =>
        LocalUserPool.RunAsync(cancellationToken, root =>
        {
            // The request's AuthFlow is never read, so every call is handled as a refresh, whereas
            // the real service dispatches on AuthFlow and supports other flows.
            if (LocalUserPool.Section(root, "refresh_tokens")[request.AuthParameters!["REFRESH_TOKEN"]] is not JsonObject record ||
                (bool?)record["revoked"] == true ||
                (string?)record["client_id"] != request.ClientId)
            {
                throw new NotAuthorizedException("Invalid Refresh Token");
            }
            return new InitiateAuthResponse
            {
                AuthenticationResult = LocalUserPool.Issue(root, LocalUserPool.FindUser(root, (string)record["email"]!),
                    (string)record["pool_id"]!, request.ClientId!, withRefreshToken: false),
            };
        });

    /// <summary>Marks the refresh token revoked; an unknown token is a silent success.</summary>
    public Task<RevokeTokenResponse> RevokeTokenAsync(RevokeTokenRequest request, CancellationToken cancellationToken = default) =>
        LocalUserPool.RunAsync(cancellationToken, root =>
        {
            if (LocalUserPool.Section(root, "refresh_tokens")[request.Token!] is JsonObject record)
            {
                record["revoked"] = true;
            }
            return new RevokeTokenResponse();
        });
}

public class AmazonCognitoIdentityProviderException : AmazonServiceException
{
    public AmazonCognitoIdentityProviderException(string message) : base(message)
    {
    }
}

public class AuthFlowType : ConstantClass
{
    public static readonly AuthFlowType REFRESH_TOKEN_AUTH = new("REFRESH_TOKEN_AUTH");

    public AuthFlowType(string value) : base(value)
    {
    }
}

public class ChallengeNameType : ConstantClass
{
    public static readonly ChallengeNameType NEW_PASSWORD_REQUIRED = new("NEW_PASSWORD_REQUIRED");

    public ChallengeNameType(string value) : base(value)
    {
    }
}

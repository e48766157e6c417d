// Stands in for the request, response and exception types of AWSSDK.CognitoIdentityProvider
// (namespace Amazon.CognitoIdentityProvider.Model) that TaldeLin.Core uses.
using Amazon.Runtime;

namespace Amazon.CognitoIdentityProvider.Model;

public class InitiateAuthRequest : AmazonWebServiceRequest
{
    public AuthFlowType? AuthFlow { get; set; }
    public string? ClientId { get; set; }
    public Dictionary<string, string>? AuthParameters { get; set; }
}

public class InitiateAuthResponse : AmazonWebServiceResponse
{
    public AuthenticationResultType? AuthenticationResult { get; set; }
}

/// <summary>
/// Has no AccessToken or TokenType, which the SDK's type carries; only an id token and a refresh
/// token are issued here.
/// </summary>
public class AuthenticationResultType
{
    public string IdToken { get; set; } = string.Empty;
    public string RefreshToken { get; set; } = string.Empty;
    public int? ExpiresIn { get; set; }
}

public class RevokeTokenRequest : AmazonWebServiceRequest
{
    public string? Token { get; set; }
    public string? ClientId { get; set; }
}

public class RevokeTokenResponse : AmazonWebServiceResponse
{
}

public class NotAuthorizedException(string message) : AmazonCognitoIdentityProviderException(message);

public class UserNotFoundException(string message) : AmazonCognitoIdentityProviderException(message);

public class InvalidPasswordException(string message) : AmazonCognitoIdentityProviderException(message);

public class CodeMismatchException(string message) : AmazonCognitoIdentityProviderException(message);

public class ExpiredCodeException(string message) : AmazonCognitoIdentityProviderException(message);

public class LimitExceededException(string message) : AmazonCognitoIdentityProviderException(message);

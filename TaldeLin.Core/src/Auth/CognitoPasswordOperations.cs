/*
 * Runs Cognito password flows for a user identified by email: requesting a reset code, confirming
 * that code with a new password, and changing a password. Each method builds a fresh user object
 * from the shared pool, so no state is kept between calls. A reset is completed by calling
 * ConfirmForgotPasswordAsync with the same email and the code Cognito sent. Cognito service errors
 * are turned into PasswordFlowResult cases by MapException rather than thrown.
 */
using Amazon;
using Amazon.CognitoIdentityProvider;
using Amazon.CognitoIdentityProvider.Model;
using Amazon.Extensions.CognitoAuthentication;
using Amazon.Runtime;
using TaldeLin.Core.Config;

namespace TaldeLin.Core.Auth;

public sealed class CognitoPasswordOperations : ICognitoPasswordOperations
{
    private readonly CognitoUserPool _userPool;

    public CognitoPasswordOperations(AppConfig config)
        : this(config, RegionEndpoint.APSouth1)
    {
    }

    /// <summary>
    /// Built like CognitoAuthClient, with unsigned requests and empty strings for missing IDs, but
    /// no warning is written and the provider is not kept as a field.
    /// </summary>
    internal CognitoPasswordOperations(AppConfig config, RegionEndpoint region)
    {
        var clientId = config.CognitoClientId ?? string.Empty;
        var provider = new AmazonCognitoIdentityProviderClient(
            new AnonymousAWSCredentials(),
            region);
        _userPool = new CognitoUserPool(
            config.CognitoUserPoolId ?? string.Empty,
            clientId,
            provider);
    }

    public async Task<PasswordFlowResult> ForgotPasswordAsync(
        string email,
        CancellationToken cancellationToken = default)
    {
        // Only Cognito service exceptions are mapped; cancellation and any other exception
        // propagate to the caller.
        try
        {
            await _userPool.GetUser(email).ForgotPasswordAsync(cancellationToken).ConfigureAwait(false);
            return new PasswordFlowResult.Success();
        }
        catch (AmazonCognitoIdentityProviderException ex)
        {
            return MapException(ex);
        }
    }

    public async Task<PasswordFlowResult> ConfirmForgotPasswordAsync(
        string email,
        string code,
        string newPassword,
        CancellationToken cancellationToken = default)
    {
        try
        {
            // Succeeds only if the code matches the one issued for this email by the latest
            // ForgotPasswordAsync and has not expired; otherwise MapException reports CodeMismatch
            // or CodeExpired.
            await _userPool.GetUser(email)
                .ConfirmForgotPasswordAsync(code, newPassword, cancellationToken)
                .ConfigureAwait(false);
            return new PasswordFlowResult.Success();
        }
        catch (AmazonCognitoIdentityProviderException ex)
        {
            return MapException(ex);
        }
    }

    public async Task<PasswordFlowResult> ChangePasswordAsync(
        string email,
        string currentPassword,
        string newPassword,
        CancellationToken cancellationToken = default)
    {
        try
        {
            await _userPool.GetUser(email)
                .ChangePasswordAsync(currentPassword, newPassword, cancellationToken)
                .ConfigureAwait(false);
            return new PasswordFlowResult.Success();
        }
        catch (AmazonCognitoIdentityProviderException ex)
        {
            return MapException(ex);
        }
    }

    /// <summary>
    /// Matches on the concrete exception type, and anything not listed becomes Failed with the type
    /// name as its code. Only InvalidPassword keeps the service message, so the caller can show why
    /// the new password was rejected.
    /// </summary>
    private static PasswordFlowResult MapException(AmazonCognitoIdentityProviderException ex) => ex switch
    {
        CodeMismatchException => new PasswordFlowResult.CodeMismatch(),
        ExpiredCodeException => new PasswordFlowResult.CodeExpired(),
        LimitExceededException => new PasswordFlowResult.RateLimited(),
        InvalidPasswordException => new PasswordFlowResult.InvalidPassword(ex.Message),
        _ => new PasswordFlowResult.Failed(ex.GetType().Name, ex.Message),
    };
}

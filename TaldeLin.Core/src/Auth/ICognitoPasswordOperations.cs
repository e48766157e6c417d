namespace TaldeLin.Core.Auth;

/// <summary>Password reset and change flows against the identity provider.</summary>
public interface ICognitoPasswordOperations
{
    /// <summary>Starts the forgot-password flow.</summary>
    Task<PasswordFlowResult> ForgotPasswordAsync(string email, CancellationToken cancellationToken = default);

    /// <summary>Completes the forgot-password flow with the received code.</summary>
    Task<PasswordFlowResult> ConfirmForgotPasswordAsync(string email, string code, string newPassword, CancellationToken cancellationToken = default);

    /// <summary>Changes the password of a signed-in user.</summary>
    Task<PasswordFlowResult> ChangePasswordAsync(string email, string currentPassword, string newPassword, CancellationToken cancellationToken = default);
}

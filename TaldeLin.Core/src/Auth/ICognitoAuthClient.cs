namespace TaldeLin.Core.Auth;

/// <summary>Sign-in and token refresh against the identity provider.</summary>
public interface ICognitoAuthClient
{
    /// <summary>Signs in with email and password.</summary>
    Task<SignInResult> SignInAsync(string email, string password, CancellationToken cancellationToken = default);

    /// <summary>Answers a new-password challenge issued during sign-in.</summary>
    Task<SignInResult> RespondToNewPasswordChallengeAsync(string email, string sessionId, string newPassword, CancellationToken cancellationToken = default);

    /// <summary>Exchanges the refresh token for new tokens.</summary>
    Task<AuthTokens> RefreshAsync(string refreshToken, CancellationToken cancellationToken = default);
}

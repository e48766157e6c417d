namespace TaldeLin.Core.Auth;

/// <summary>
/// Revokes a session on the backend.
/// </summary>
public interface ISessionRevoker
{
    /// <summary>Revokes the refresh token for this device.</summary>
    Task RevokeAsync(string refreshToken, CancellationToken cancellationToken);
}

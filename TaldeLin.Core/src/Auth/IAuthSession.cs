namespace TaldeLin.Core.Auth;

/// <summary>Session lifecycle operations used when starting up and signing in.</summary>
public interface IAuthSession
{
    /// <summary>Loads the stored session and reports its state.</summary>
    Task<SessionResult> LoadSessionAttributesAsync(CancellationToken cancellationToken = default);

    /// <summary>Clears a session that is no longer valid.</summary>
    Task ClearStaleSessionAsync(CancellationToken cancellationToken = default);

    /// <summary>Signs in and reconciles the stored session with the result.</summary>
    Task<SignInResult> SignInReconcilingAsync(string email, string password, CancellationToken cancellationToken = default);
}

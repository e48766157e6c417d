namespace TaldeLin.Core.Auth;

/// <summary>
/// What restoring the stored session at launch concluded.
/// </summary>
public abstract record SessionResult
{
    private SessionResult()
    {
    }

    /// <summary>The session was refreshed; the claims are those of the new id token.</summary>
    public sealed record Authenticated(IReadOnlyDictionary<string, string> Claims) : SessionResult;

    /// <summary>No session, or the provider rejected it: the user signs in again.</summary>
    public sealed record Unauthenticated : SessionResult;

    /// <summary>The provider could not be reached after the retries; the session may still be valid.</summary>
    public sealed record Unavailable(Exception Error) : SessionResult;
}

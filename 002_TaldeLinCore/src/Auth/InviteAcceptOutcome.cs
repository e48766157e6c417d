namespace TaldeLin.Core.Auth;

/// <summary>
/// Outcome of accepting an invite. A successful accept is followed by an explicit sign-in.
/// </summary>
public enum InviteAcceptOutcome
{
    /// <summary>The invite was accepted.</summary>
    Accepted,

    /// <summary>The invite token is no longer valid (expired or already used).</summary>
    TokenInvalid,

    /// <summary>Too many attempts.</summary>
    RateLimited,
}

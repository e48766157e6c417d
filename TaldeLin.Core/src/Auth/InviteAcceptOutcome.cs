namespace TaldeLin.Core.Auth;

/// <summary>
/// Outcome of accepting an invite. A successful accept is followed by an explicit sign-in.
/// </summary>
public abstract record InviteAcceptOutcome
{
    private InviteAcceptOutcome()
    {
    }

    /// <summary>The invite was accepted.</summary>
    public sealed record Accepted(string InvitedEmail) : InviteAcceptOutcome;

    /// <summary>The invite was refused.</summary>
    public sealed record Rejected(InviteRejectReason Reason) : InviteAcceptOutcome;
}

/// <summary>Why an invite was refused.</summary>
public enum InviteRejectReason
{
    /// <summary>The invite token is no longer valid (expired or already used).</summary>
    TokenInvalid,

    /// <summary>Too many attempts.</summary>
    RateLimited,
}

namespace TaldeLin.Core.Auth;

/// <summary>
/// Outcome of accepting an invite: the rejection reason, or the sign-in that followed the accept.
/// </summary>
public abstract record AcceptInviteResult
{
    private AcceptInviteResult()
    {
    }

    public sealed record InviteRejected(InviteRejectReason Reason) : AcceptInviteResult;

    public sealed record SignedIn(SignInResult Result) : AcceptInviteResult;
}

/*
 * Gives callers one entry point for password and invite flows. Forgot, confirm and change password
 * pass straight through to the password operations dependency and return its result unchanged.
 * Accepting an invite first calls the invite client and, only if it is accepted, signs in through
 * the session. Sign-out clears the session and reports success.
 */
using TaldeLin.Core.Auth;

namespace TaldeLin.Core.Auth;

public sealed class PasswordFlows
{
    private readonly ICognitoPasswordOperations _passwordOps;
    private readonly IInviteAcceptClient _inviteClient;
    private readonly IAuthSession _session;

    public PasswordFlows(
        ICognitoPasswordOperations passwordOps,
        IInviteAcceptClient inviteClient,
        IAuthSession session)
    {
        _passwordOps = passwordOps;
        _inviteClient = inviteClient;
        _session = session;
    }

    public Task<PasswordFlowResult> ForgotPasswordAsync(string email, CancellationToken cancellationToken = default)
        => _passwordOps.ForgotPasswordAsync(email, cancellationToken);

    public Task<PasswordFlowResult> ConfirmForgotPasswordAsync(string email, string code, string newPassword, CancellationToken cancellationToken = default)
        => _passwordOps.ConfirmForgotPasswordAsync(email, code, newPassword, cancellationToken);

    public Task<PasswordFlowResult> ChangePasswordAsync(string email, string currentPassword, string newPassword, CancellationToken cancellationToken = default)
        => _passwordOps.ChangePasswordAsync(email, currentPassword, newPassword, cancellationToken);

    public async Task<AcceptInviteResult> AcceptInviteAsync(string token, string password, string name, CancellationToken cancellationToken = default)
    {
        InviteAcceptOutcome outcome = await _inviteClient.AcceptAsync(token, password, name, cancellationToken).ConfigureAwait(false);
        // A rejection stops here with its reason, and no sign-in is attempted.
        if (outcome is InviteAcceptOutcome.Rejected rejected)
        {
            return new AcceptInviteResult.InviteRejected(rejected.Reason);
        }
        // Any outcome that is neither Rejected nor Accepted makes this cast throw
        // InvalidCastException.
        var accepted = (InviteAcceptOutcome.Accepted)outcome;
        // Signs in with the email taken from the invite outcome rather than one supplied by the
        // caller, together with the password just set.
        SignInResult signIn = await _session.SignInReconcilingAsync(accepted.InvitedEmail, password, cancellationToken).ConfigureAwait(false);
        return new AcceptInviteResult.SignedIn(signIn);
    }

    public async Task<PasswordFlowResult> SignOutAsync(CancellationToken cancellationToken = default)
    {
        await _session.ClearStaleSessionAsync(cancellationToken).ConfigureAwait(false);
        // Success is returned whenever clearing finishes, and any exception from clearing
        // propagates to the caller.
        return new PasswordFlowResult.Success();
    }
}

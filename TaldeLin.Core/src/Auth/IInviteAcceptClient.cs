namespace TaldeLin.Core.Auth;

/// <summary>Validates and accepts invites.</summary>
public interface IInviteAcceptClient
{
    /// <summary>Checks an invite token.</summary>
    Task<InviteValidateResult> ValidateAsync(string token, CancellationToken cancellationToken = default);

    /// <summary>Accepts an invite, setting the password and name.</summary>
    Task<InviteAcceptOutcome> AcceptAsync(string token, string password, string name, CancellationToken cancellationToken = default);
}

namespace TaldeLin.Core.Auth;

/// <summary>
/// Answer of an invite token check: whether it can still be accepted, and for which email.
/// </summary>
public sealed record InviteValidateResult(bool Valid, string? InvitedEmail);

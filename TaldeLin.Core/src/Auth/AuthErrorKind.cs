namespace TaldeLin.Core.Auth;

/// <summary>
/// What a single silent session attempt concluded about the stored session.
/// This type only reports what one attempt saw.
/// </summary>
public enum AuthErrorKind
{
    /// <summary>The provider definitively rejected the session (revoked/invalid refresh
    /// token, disabled user, tokens missing).</summary>
    Unauthenticated,

    /// <summary>Timeout, offline, DNS, 5xx — anything that is not a definitive rejection.</summary>
    Transient,
}

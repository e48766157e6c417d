using TaldeLin.Core.Api.Auth;

namespace TaldeLin.Core.Stores;

/// <summary>
/// Host singleton holding the signed-in user. The host sets <see cref="User"/> after sign-in (from
/// the id token's <c>email</c> claim) and clears it on sign-out.
/// </summary>
public sealed class AuthStore
{
    /// <summary>The signed-in user, or null when signed out.</summary>
    public AuthUser? User { get; set; }
}

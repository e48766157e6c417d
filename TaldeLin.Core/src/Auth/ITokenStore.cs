namespace TaldeLin.Core.Auth;

/// <summary>
/// Read/write access to the stored tokens. Implementations decide the
/// backing store.
/// </summary>
public interface ITokenStore
{
    /// <summary>Persists the tokens, overwriting any stored value.</summary>
    Task SaveAsync(AuthTokens tokens);

    /// <summary>Returns the stored tokens, or <c>null</c> when none exist.</summary>
    Task<AuthTokens?> LoadAsync();

    /// <summary>Removes any stored tokens.</summary>
    Task ClearAsync();
}

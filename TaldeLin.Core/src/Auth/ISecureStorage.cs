namespace TaldeLin.Core.Auth;

/// <summary>
/// Minimal key/value abstraction over the platform secure store.
/// Host apps provide an adapter.
/// </summary>
public interface ISecureStorage
{
    /// <summary>Returns the stored value, or <c>null</c> when the key is absent.</summary>
    Task<string?> GetAsync(string key);

    /// <summary>Stores (or overwrites) the value for the key.</summary>
    Task SetAsync(string key, string value);

    /// <summary>Removes the key. Returns <c>true</c> when a value was removed.</summary>
    bool Remove(string key);

    /// <summary>Removes all stored keys.</summary>
    void RemoveAll();
}

/*
 * Persists AuthTokens as JSON under one fixed secure-storage key, so each save replaces the
 * previous tokens. Loading returns null for a missing, empty or unparseable entry, and clearing
 * removes the key.
 */
using System.Text.Json;

using TaldeLin.Core.Auth;

namespace TaldeLin.Core.Auth;

public sealed class SecureTokenStore : ITokenStore
{
    private const string StorageKey = "sk.auth.tokens";
    private readonly ISecureStorage _storage;

    public SecureTokenStore(ISecureStorage storage)
    {
        _storage = storage;
    }

    public async Task SaveAsync(AuthTokens tokens)
    {
        string json = JsonSerializer.Serialize(tokens);
        await _storage.SetAsync(StorageKey, json).ConfigureAwait(false);
    }

    public async Task<AuthTokens?> LoadAsync()
    {
        string? json = await _storage.GetAsync(StorageKey).ConfigureAwait(false);
        if (string.IsNullOrEmpty(json))
        {
            return null;
        }

        // Corrupt stored JSON yields null instead of an exception, the same result as having no
        // tokens.
        try
        {
            return JsonSerializer.Deserialize<AuthTokens>(json);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    public Task ClearAsync()
    {
        // Remove is synchronous, so an already completed task is returned.
        _storage.Remove(StorageKey);
        return Task.CompletedTask;
    }
}

using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Contracts.Generated.Entitlements;
using TaldeLin.Contracts.Generated.ListEnabledEntitlements;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Stores;

namespace TaldeLin.Core.Entitlements;

/// <summary>
/// Process-lifetime cache of the signed-in caller's enabled commercial-feature (entitlement)
/// ids, plus the synchronous <see cref="IsGranted"/> query.
/// </summary>
/// <remarks>
/// Only commercial features are policy-gated; staff short-circuit server-side and always come
/// back granted, so nothing here special-cases them.
///
/// Snapshot invariants: immutable after each fetch — lookups copy the reference under a short
/// lock; a refresh builds a new instance and swaps the single field (so a partial update can never
/// be observed). Staleness is time-based (<see cref="DefaultTtl"/>), not tied to login/logout: the
/// <see cref="IsGranted"/> query drops any snapshot whose <see cref="Snapshot.Gmail"/> no longer
/// matches the signed-in user, so a different account never inherits — and an empty id set
/// reads as "no commercial access" (fail closed).
/// </remarks>
public sealed class UserEntitlements : IUserEntitlements
{
    /// <summary>
    /// Default freshness window. A snapshot older than this reads as no access until a refresh
    /// succeeds.
    /// </summary>
    public static readonly TimeSpan DefaultTtl = TimeSpan.FromSeconds(60);

    private readonly AuthStore _authStore;
    private readonly IServiceProvider _serviceProvider;
    private readonly TimeSpan _ttl;
    private readonly Func<DateTimeOffset> _now;

    /// <summary>
    /// Guards only the _snapshot reference; the snapshot itself is immutable, so readers need no
    /// lock beyond copying it.
    /// </summary>
    private readonly object _gate = new();
    private Snapshot? _snapshot;

    /// <param name="authStore">Host singleton holding the signed-in user.</param>
    /// <param name="serviceProvider">Late-bound resolver for non-singleton code-API services
    /// (e.g. the scoped <see cref="EntitlementsApi"/>), resolved when the cache refreshes.</param>
    public UserEntitlements(
        AuthStore authStore,
        IServiceProvider serviceProvider,
        TimeSpan? ttl = null,
        Func<DateTimeOffset>? now = null)
    {
        _authStore = authStore;
        _serviceProvider = serviceProvider;
        _ttl = ttl ?? DefaultTtl;
        // An injectable clock lets the TTL check be driven with fixed times.
        _now = now ?? (() => DateTimeOffset.UtcNow);
    }

    public bool IsGranted(string featureId)
    {
        // Copy the reference under the lock so the whole read below sees a consistent snapshot.
        Snapshot? snapshot;
        lock (_gate)
        {
            snapshot = _snapshot;
        }

        if (snapshot is null)
        {
            // With no snapshot, every feature reads as not granted (fail closed).
            return false;
        }

        // A signed-out (or different) user must never see another account's derived access.
        var currentGmail = _authStore.User?.Gmail;
        // OrdinalIgnoreCase means a snapshot for "A@x" still counts for a signed-in "a@x"; a null
        // Gmail on either side never matches.
        if (currentGmail is null ||
            !string.Equals(snapshot.Gmail, currentGmail, StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }

        // Edge: <= TTL stays fresh; older is treated as empty (fail closed) until a refresh
        // succeeds — covers a failed/never-run refresh and a long-idle session alike.
        if (_now() - snapshot.FetchedAt > _ttl)
        {
            return false;
        }

        // A feature missing from the set and one present as false both read as not granted.
        return snapshot.Enabled.TryGetValue(featureId, out var enabled) && enabled;
    }

    public async Task RefreshAsync(CancellationToken cancellationToken = default)
    {
        using var scope = _serviceProvider.CreateScope();
        var response = await scope.ServiceProvider.GetRequiredService<EntitlementsApi>()
            .ListEnabled(cancellationToken)
            .ConfigureAwait(false);

        // A failed fetch throws before this point and stores nothing, so access stays closed.
        var enabled = new Dictionary<string, bool>(StringComparer.Ordinal);
        foreach (Entitlement entitlement in response.Items)
        {
            enabled[entitlement.FeatureId] = entitlement.Enabled;
        }

        // Labelled with the Gmail the Gateway answered for, so IsGranted only serves these grants
        // to that user.
        var snapshot = new Snapshot(enabled, response.Gmail, _now());
        lock (_gate)
        {
            _snapshot = snapshot;
        }
    }

    /// <summary>Drops the cached access — a post-action rebaseline after granting/revoking. No
    /// login/logout event needs to call this; the TTL and the <see cref="IsGranted"/> Gmail-match
    /// check bound staleness on their own.</summary>
    public void Invalidate()
    {
        lock (_gate)
        {
            // Clearing the reference makes every later IsGranted return false until a new snapshot
            // is stored.
            _snapshot = null;
        }
    }

    /// <summary>
    /// An immutable cached snapshot — replaced wholesale on each successful refresh, never
    /// mutated.
    /// </summary>
    private sealed record Snapshot(
        IReadOnlyDictionary<string, bool> Enabled,
        string? Gmail,
        DateTimeOffset FetchedAt);
}

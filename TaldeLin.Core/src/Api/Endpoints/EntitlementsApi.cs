using TaldeLin.Contracts.Generated.ListEnabledEntitlements;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Reads the caller's commercial-feature grants. The caller is the signed-in user whose token the
/// request carries; there is no way to ask for someone else's.
/// </summary>
public sealed class EntitlementsApi
{
    private readonly ApiClient _api;

    public EntitlementsApi(ApiClient api) => _api = api;

    [Endpoint("GET", "/entitlements")]
    public async Task<ListEnabledEntitlementsResponse> ListEnabled(CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<ListEnabledEntitlementsResponse>("/entitlements", cancellationToken).ConfigureAwait(false));
}

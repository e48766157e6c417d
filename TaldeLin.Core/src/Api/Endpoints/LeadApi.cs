/*
 * Exposes the lead endpoints through the shared ApiClient. List returns a paged set of leads via
 * UnwrapPaged, and Get fetches one lead by id via Unwrap.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.Lead;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class LeadApi
{
    private readonly ApiClient _api;

    public LeadApi(ApiClient api) { _api = api; }

    [Endpoint("GET", "/leads")]
    public async Task<PaginatedResponse<Lead>> List(CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<Lead>>("/leads", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The id is placed into the route exactly as given.
    /// </summary>
    [Endpoint("GET", "/leads/{id}")]
    public async Task<Lead> Get(string id, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<Lead>($"/leads/{id}", cancellationToken).ConfigureAwait(false));
}

/*
 * Exposes the list, create, update and remove calls for a project's ranks as typed async methods.
 * Each method puts the ids into a route, sends it through the shared ApiClient with
 * ConfigureAwait(false), and returns the response after passing it through an ApiClient unwrap
 * helper.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Common;
using TaldeLin.Contracts.Generated.ProjectRank;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class RankApi
{
    private readonly ApiClient _api;

    public RankApi(ApiClient api) { _api = api; }

    /// <summary>
    /// The attribute's verb and route template match the path that the method body builds.
    /// </summary>
    [Endpoint("GET", "/projects/{projectId}/ranks")]
    public async Task<PaginatedResponse<Contracts.Generated.ProjectRank.ProjectRank>> List(string projectId, CancellationToken cancellationToken = default)
    {
        // No paging arguments are sent, and the paged response goes through UnwrapPaged rather
        // than Unwrap.
        var r = await _api.GetAsync<PaginatedResponse<Contracts.Generated.ProjectRank.ProjectRank>>($"/projects/{projectId}/ranks", cancellationToken).ConfigureAwait(false);
        return ApiClient.UnwrapPaged(r);
    }

    [Endpoint("POST", "/projects/{projectId}/ranks")]
    public async Task<Contracts.Generated.ProjectRank.ProjectRank> Create(string projectId, ProjectRankCreateRequest data, CancellationToken cancellationToken = default)
    {
        // The create request is sent as the body.
        var r = await _api.PostAsync<Contracts.Generated.ProjectRank.ProjectRank>($"/projects/{projectId}/ranks", data, cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(r);
    }

    [Endpoint("PATCH", "/projects/{projectId}/ranks/{rankId}")]
    public async Task<ProjectRankUpdateResponse> Update(string projectId, string rankId, ProjectRankUpdateRequest data, CancellationToken cancellationToken = default)
    {
        // Returns ProjectRankUpdateResponse, not the rank type that Create returns.
        var r = await _api.PatchAsync<ProjectRankUpdateResponse>($"/projects/{projectId}/ranks/{rankId}", data, cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(r);
    }

    [Endpoint("DELETE", "/projects/{projectId}/ranks/{rankId}")]
    public async Task<ProjectRankRemoveResponse> Remove(string projectId, string rankId, CancellationToken cancellationToken = default)
    {
        // The DELETE call sends only the route and no body.
        var r = await _api.DeleteAsync<ProjectRankRemoveResponse>($"/projects/{projectId}/ranks/{rankId}", cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(r);
    }
}

/*
 * Reaches the project version-history endpoints through a shared ApiClient, with one method per
 * route under /projects/{projectId}/versions. List returns a page through ApiClient.UnwrapPaged,
 * while Create and Remove pass their responses through ApiClient.Unwrap.
 */
using TaldeLin.Contracts.Generated.ProjectVersion;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>Project version-history client.</summary>
public sealed class VersionApi
{
    private readonly ApiClient _api;

    public VersionApi(ApiClient api) => _api = api;

    /// <summary>
    /// List takes no page or cursor arguments, so the request carries no query string.
    /// </summary>
    [Endpoint("GET", "/projects/{projectId}/versions")]
    public async Task<PaginatedResponse<ProjectVersion>> List(string projectId, CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<ProjectVersion>>($"/projects/{projectId}/versions", cancellationToken).ConfigureAwait(false));

    [Endpoint("POST", "/projects/{projectId}/versions")]
    public async Task<ProjectVersion> Create(string projectId, ProjectVersionCreateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<ProjectVersion>($"/projects/{projectId}/versions", data, cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Returns the server's remove response type rather than the removed version.
    /// </summary>
    [Endpoint("DELETE", "/projects/{projectId}/versions/{versionId}")]
    public async Task<ProjectVersionRemoveResponse> Remove(string projectId, string versionId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.DeleteAsync<ProjectVersionRemoveResponse>($"/projects/{projectId}/versions/{versionId}", cancellationToken).ConfigureAwait(false));
}

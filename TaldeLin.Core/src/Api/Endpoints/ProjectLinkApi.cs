/*
 * Wraps the link routes of one project in typed async calls on a shared ApiClient. List and Create
 * use the "/projects/{projectId}/links" path, and Remove appends the link id. List unwraps a paged
 * body; the others unwrap a single object.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Attributes;
using TaldeLin.Contracts.Generated.ProjectLink;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class ProjectLinkApi
{
    /// <summary>
    /// The only state; every call goes through this client.
    /// </summary>
    private readonly ApiClient _api;

    public ProjectLinkApi(ApiClient api)
    {
        _api = api;
    }

    /// <summary>GET /projects/{projectId}/links — list links for the project.</summary>
    [Endpoint("GET", "/projects/{projectId}/links")]
    public async Task<PaginatedResponse<ProjectLink>> List(
        string projectId,
        CancellationToken cancellationToken = default)
    {
        // Project "p1" yields "/projects/p1/links", the same path Create posts to.
        var path = "/projects/" + projectId + "/links";
        var body = await _api.GetAsync<PaginatedResponse<ProjectLink>>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.UnwrapPaged(body);
    }

    /// <summary>POST /projects/{projectId}/links — add a link.</summary>
    [Endpoint("POST", "/projects/{projectId}/links")]
    public async Task<ProjectLink> Create(
        string projectId,
        ProjectLinkCreateRequest data,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/links";
        var body = await _api.PostAsync<ProjectLink>(path, data, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>DELETE /projects/{projectId}/links/{linkId} — remove a link.</summary>
    [Endpoint("DELETE", "/projects/{projectId}/links/{linkId}")]
    public async Task<ProjectLinkRemoveResponse> Remove(
        string projectId,
        string linkId,
        CancellationToken cancellationToken = default)
    {
        // Both ids are interpolated as given, so "p1" and "l3" give "/projects/p1/links/l3".
        var path = $"/projects/{projectId}/links/{linkId}";
        var body = await _api.DeleteAsync<ProjectLinkRemoveResponse>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }
}

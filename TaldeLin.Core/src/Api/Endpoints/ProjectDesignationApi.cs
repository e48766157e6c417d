/*
 * Wraps the designation routes of one project in typed async calls on a shared ApiClient. Each
 * method builds a path under "/projects/{projectId}/designations" and sends the matching GET,
 * POST, PATCH or DELETE. List passes the body through UnwrapPaged; the others pass it through
 * Unwrap. Ids are inserted into the path as given, without escaping.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Attributes;
using TaldeLin.Contracts.Generated.ProjectDesignation;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class ProjectDesignationApi
{
    /// <summary>
    /// The class's only state; all four methods send through it.
    /// </summary>
    private readonly ApiClient _api;

    public ProjectDesignationApi(ApiClient api)
    {
        _api = api;
    }

    /// <summary>GET /projects/{projectId}/designations — list project designations.</summary>
    [Endpoint("GET", "/projects/{projectId}/designations")]
    public async Task<PaginatedResponse<ProjectDesignation>> List(
        string projectId,
        CancellationToken cancellationToken = default)
    {
        // List and Create share this collection path, e.g. "/projects/p1/designations".
        var path = "/projects/" + projectId + "/designations";
        var body = await _api.GetAsync<PaginatedResponse<ProjectDesignation>>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.UnwrapPaged(body);
    }

    /// <summary>POST /projects/{projectId}/designations — create a project designation.</summary>
    [Endpoint("POST", "/projects/{projectId}/designations")]
    public async Task<ProjectDesignation> Create(
        string projectId,
        ProjectDesignationCreateRequest data,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/designations";
        // The caller builds the create request; the result is the new designation as unwrapped
        // from the response.
        var body = await _api.PostAsync<ProjectDesignation>(path, data, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>PATCH /projects/{projectId}/designations/{designationId} — partial update.</summary>
    [Endpoint("PATCH", "/projects/{projectId}/designations/{designationId}")]
    public async Task<ProjectDesignationUpdateResponse> Update(
        string projectId,
        string designationId,
        ProjectDesignationUpdateRequest data,
        CancellationToken cancellationToken = default)
    {
        // Interpolation gives the same string as concatenation would: project "p1" and designation
        // "d2" give "/projects/p1/designations/d2".
        var path = $"/projects/{projectId}/designations/{designationId}";
        var body = await _api.PatchAsync<ProjectDesignationUpdateResponse>(path, data, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>DELETE /projects/{projectId}/designations/{designationId} — remove.</summary>
    [Endpoint("DELETE", "/projects/{projectId}/designations/{designationId}")]
    public async Task<ProjectDesignationRemoveResponse> Remove(
        string projectId,
        string designationId,
        CancellationToken cancellationToken = default)
    {
        // Remove targets the same path as Update and differs only in the HTTP method and response
        // type.
        var path = $"/projects/{projectId}/designations/{designationId}";
        var body = await _api.DeleteAsync<ProjectDesignationRemoveResponse>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }
}

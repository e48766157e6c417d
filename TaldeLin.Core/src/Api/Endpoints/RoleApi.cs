/*
 * Wraps the project custom-role HTTP routes: each method puts the project id, and the role id
 * where needed, into a path, sends it through the shared ApiClient with the matching verb, and
 * passes the awaited result to ApiClient.Unwrap or UnwrapPaged.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.CustomRole;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class RoleApi
{
    /// <summary>
    /// This is the only state, set once in the constructor, so calls need no particular order.
    /// </summary>
    private readonly ApiClient _api;

    public RoleApi(ApiClient api) { _api = api; }

    /// <summary>
    /// Unlike the other methods, List goes through UnwrapPaged because its payload is a
    /// PaginatedResponse.
    /// </summary>
    [Endpoint("GET", "/projects/{projectId}/roles")]
    public async Task<PaginatedResponse<CustomRole>> List(string projectId, CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<CustomRole>>($"/projects/{projectId}/roles", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Each attribute's verb and template match the path its method builds, so a route change means
    /// editing both.
    /// </summary>
    [Endpoint("POST", "/projects/{projectId}/roles")]
    public async Task<CustomRole> Create(string projectId, RoleCreateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<CustomRole>($"/projects/{projectId}/roles", data, cancellationToken).ConfigureAwait(false))!;

    [Endpoint("PATCH", "/projects/{projectId}/roles/{roleId}")]
    public async Task<CustomRole> Update(string projectId, string roleId, RoleUpdateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<CustomRole>($"/projects/{projectId}/roles/{roleId}", data, cancellationToken).ConfigureAwait(false))!;

    [Endpoint("DELETE", "/projects/{projectId}/roles/{roleId}")]
    public async Task<RoleRemoveResponse> Remove(string projectId, string roleId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.DeleteAsync<RoleRemoveResponse>($"/projects/{projectId}/roles/{roleId}", cancellationToken).ConfigureAwait(false))!;

    /// <summary>
    /// The address list is wrapped in a RoleAssignMembersRequest body, and an empty list is not
    /// rejected here.
    /// </summary>
    [Endpoint("POST", "/projects/{projectId}/roles/{roleId}/members")]
    public async Task<RoleAssignMembersResponse> AssignMembers(string projectId, string roleId,
        IReadOnlyList<string> gmails, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<RoleAssignMembersResponse>(
            $"/projects/{projectId}/roles/{roleId}/members",
            new RoleAssignMembersRequest { Gmails = gmails },
            cancellationToken).ConfigureAwait(false))!;
}

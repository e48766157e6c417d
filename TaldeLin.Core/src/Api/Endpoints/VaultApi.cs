/*
 * Wraps the project vault endpoints over one shared ApiClient. Each method builds a route under
 * /projects/{projectId}/vault, sends it with the matching HTTP verb, and passes the response
 * through ApiClient.Unwrap before returning it. The one exception is List, which calls GetRawAsync
 * and returns the deserialized array as it comes. The class holds no state beyond the client, so
 * its methods need no particular call order.
 */
using TaldeLin.Contracts.Generated.VaultAccess;
using TaldeLin.Contracts.Generated.VaultItemDto;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Vault CRUD/move/access client.
/// Note: <see cref="List"/> reads the raw response — the vault list returns
/// the array directly rather than the paginated envelope.
/// </summary>
public sealed class VaultApi
{
    /// <summary>
    /// Shared client that every method sends through; set once in the constructor and not replaced
    /// afterward.
    /// </summary>
    private readonly ApiClient _api;

    public VaultApi(ApiClient api) => _api = api;

    /// <summary>
    /// Unlike every other method here, the result skips Unwrap, so callers get exactly what
    /// GetRawAsync yields.
    /// </summary>
    [Endpoint("GET", "/projects/{projectId}/vault")]
    public async Task<VaultItemDto[]> List(string projectId, CancellationToken cancellationToken = default)
        => await _api.GetRawAsync<VaultItemDto[]>($"/projects/{projectId}/vault", cancellationToken).ConfigureAwait(false);

    [Endpoint("GET", "/projects/{projectId}/vault/{itemId}")]
    public async Task<VaultItemDto> Get(string projectId, string itemId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<VaultItemDto>($"/projects/{projectId}/vault/{itemId}", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Create, Update and Remove each return a VaultItemIdResponse rather than the item itself.
    /// </summary>
    [Endpoint("POST", "/projects/{projectId}/vault")]
    public async Task<VaultItemIdResponse> Create(string projectId, VaultCreateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<VaultItemIdResponse>($"/projects/{projectId}/vault", data, cancellationToken).ConfigureAwait(false));

    [Endpoint("PATCH", "/projects/{projectId}/vault/{itemId}")]
    public async Task<VaultItemIdResponse> Update(string projectId, string itemId, VaultUpdateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<VaultItemIdResponse>($"/projects/{projectId}/vault/{itemId}", data, cancellationToken).ConfigureAwait(false));

    [Endpoint("DELETE", "/projects/{projectId}/vault/{itemId}")]
    public async Task<VaultItemIdResponse> Remove(string projectId, string itemId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.DeleteAsync<VaultItemIdResponse>($"/projects/{projectId}/vault/{itemId}", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The body carries only the target project; the item and its current project are identified by
    /// the route.
    /// </summary>
    [Endpoint("POST", "/projects/{projectId}/vault/{itemId}/move")]
    public async Task<VaultMoveResponse> Move(string projectId, string itemId, string targetProjectId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<VaultMoveResponse>($"/projects/{projectId}/vault/{itemId}/move", new VaultMoveRequest { TargetProjectId = targetProjectId }, cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Field and action are set through both the constructor and the object initializer, with the
    /// same values each time, so the body carries the caller's choices.
    /// </summary>
    [Endpoint("POST", "/projects/{projectId}/vault/{itemId}/access")]
    public async Task<VaultAccessResult> Access(string projectId, string itemId, VaultAccessVaultAccessField field, VaultAccessVaultAccessAction action, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<VaultAccessResult>(
            $"/projects/{projectId}/vault/{itemId}/access",
            new VaultAccess(action, field) { Field = field, Action = action }, cancellationToken).ConfigureAwait(false));
}

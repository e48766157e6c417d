/*
 * Wraps the invite endpoints as typed async calls over a shared ApiClient. Each method builds a
 * path and sends it through one of the client's Get, Post, Patch or Delete helpers. It then passes
 * the decoded reply to ApiClient.UnwrapPaged for the two list calls, or to ApiClient.Unwrap for
 * the rest. The Endpoint attribute on each method repeats the verb and route template it calls.
 * The calls share only the client and need no set order.
 */
using TaldeLin.Contracts;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class InviteApi
{
    private readonly ApiClient _api;

    public InviteApi(ApiClient api) { _api = api; }

    /// <summary>
    /// ConfigureAwait(false) lets the unwrap step continue without returning to the caller's
    /// synchronization context.
    /// </summary>
    [Endpoint("GET", "/invites")]
    public async Task<PaginatedResponse<InviteRow>> List(CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<InviteRow>>("/invites", cancellationToken).ConfigureAwait(false));

    [Endpoint("GET", "/invites/project/{projectId}")]
    public async Task<PaginatedResponse<InviteRow>> ListForProject(string projectId, CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<InviteRow>>($"/invites/project/{projectId}", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Revoke and Resend carry no data, so an empty anonymous object is sent as the body, and the
    /// verb and invite id alone select the action.
    /// </summary>
    [Endpoint("PATCH", "/invites/{inviteId}/revoke")]
    public async Task<InviteRevokeResponse> Revoke(string inviteId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<InviteRevokeResponse>($"/invites/{inviteId}/revoke", new { }, cancellationToken).ConfigureAwait(false));

    [Endpoint("POST", "/invites/{inviteId}/resend")]
    public async Task<InviteResendResponse> Resend(string inviteId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<InviteResendResponse>($"/invites/{inviteId}/resend", new { }, cancellationToken).ConfigureAwait(false));

    [Endpoint("DELETE", "/invites/{inviteId}")]
    public async Task<InviteRemoveResponse> Remove(string inviteId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.DeleteAsync<InviteRemoveResponse>($"/invites/{inviteId}", cancellationToken).ConfigureAwait(false));

    [Endpoint("POST", "/invites/member")]
    public async Task<InviteMemberInviteResponse> MemberInvite(InviteMemberInviteRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<InviteMemberInviteResponse>("/invites/member", data, cancellationToken).ConfigureAwait(false));
}

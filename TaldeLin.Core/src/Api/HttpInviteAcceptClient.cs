/*
 * Talks to the two public invite routes through an ApiClient built over the HttpClient it is
 * handed. Each answer is unwrapped into a private body record and mapped, along with the listed
 * error statuses, to the Auth result types.
 */
using System.Net.Http;
using System.Text.Json.Serialization;
using TaldeLin.Core.Auth;

namespace TaldeLin.Core.Api;

/// <summary>
/// Invite check and acceptance over the public (unauthenticated) client: it never reads the token
/// store and sends no Authorization header. An unknown, used or expired token (404/410) and a rate
/// limit (429) are outcomes; any other failure throws <see cref="ApiException"/>.
/// </summary>
public sealed class HttpInviteAcceptClient : IInviteAcceptClient
{
    private readonly ApiClient _api;

    public HttpInviteAcceptClient(HttpClient http)
    {
        _api = new ApiClient(http);
    }

    public async Task<InviteValidateResult> ValidateAsync(string token, CancellationToken cancellationToken = default)
    {
        try
        {
            // The token is escaped so that characters such as '+' or '&' reach the server as part
            // of the value; a 429 is not caught here, so it throws.
            var body = ApiClient.Unwrap(await _api.GetAsync<ValidateBody>(
                "/invites/validate?token=" + Uri.EscapeDataString(token), cancellationToken).ConfigureAwait(false));
            return new InviteValidateResult(body.Valid, body.InvitedEmail);
        }
        catch (ApiException e) when (e.Status is 404 or 410)
        {
            // A token the server no longer knows reads as invalid with no email.
            return new InviteValidateResult(false, null);
        }
    }

    public async Task<InviteAcceptOutcome> AcceptAsync(string token, string password, string name, CancellationToken cancellationToken = default)
    {
        try
        {
            // The anonymous object's property names are already lowercase, so the body carries
            // token, password and name.
            var body = ApiClient.Unwrap(await _api.PostAsync<AcceptBody>(
                "/invites/accept", new { token, password, name }, cancellationToken).ConfigureAwait(false));
            return new InviteAcceptOutcome.Accepted(body.InvitedEmail);
        }
        catch (ApiException e) when (e.Status is 404 or 410)
        {
            return new InviteAcceptOutcome.Rejected(InviteRejectReason.TokenInvalid);
        }
        catch (ApiException e) when (e.Status == 429)
        {
            return new InviteAcceptOutcome.Rejected(InviteRejectReason.RateLimited);
        }
    }

    private sealed record ValidateBody(
        [property: JsonPropertyName("valid")] bool Valid,
        [property: JsonPropertyName("invited_email")] string? InvitedEmail);

    private sealed record AcceptBody([property: JsonPropertyName("invited_email")] string InvitedEmail);
}

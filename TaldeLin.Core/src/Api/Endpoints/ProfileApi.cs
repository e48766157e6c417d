/*
 * Wraps three calls on the signed-in employee's profile, each sending its request through the
 * shared ApiClient and passing the awaited response to ApiClient.Unwrap before returning it.
 */
using System.Threading;
using System.Threading.Tasks;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// The injected client is the only state, and every method uses it.
/// </summary>
public sealed class ProfileApi(ApiClient api) {
    /// <summary>
    /// The attribute and the call each hold the path as separate literals, so editing one leaves
    /// the other unchanged.
    /// </summary>
    [Endpoint("GET", "/employees/me/profile")]
    public async Task<ProfileData> Get(CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await api.GetAsync<ProfileData>("/employees/me/profile", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// ConfigureAwait(false) lets Unwrap run without returning to the caller's synchronization
    /// context.
    /// </summary>
    [Endpoint("PATCH", "/employees/me")]
    public async Task<ProfileUpdateMeResponse> UpdateMe(ProfileUpdateMeRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await api.PatchAsync<ProfileUpdateMeResponse>("/employees/me", data, cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The request object and the token go to the client call unchanged.
    /// </summary>
    [Endpoint("POST", "/employees/me/avatar-url")]
    public async Task<ProfileAvatarUploadUrlResponse> AvatarUploadUrl(ProfileAvatarUploadUrlRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await api.PostAsync<ProfileAvatarUploadUrlResponse>("/employees/me/avatar-url", data, cancellationToken).ConfigureAwait(false));
}

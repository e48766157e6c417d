/*
 * Reads and replaces the current user's project bookmarks through the same request-then-Unwrap
 * pattern as the blog endpoints. Both calls use one fixed path that takes no id. Put sends the
 * whole bookmarks data with the PUT verb and returns the response data rather than the input.
 */
namespace TaldeLin.Core.Api.Endpoints;

public sealed class BookmarksApi
{
    /// <summary>
    /// Client supplied by the caller; both requests go through it.
    /// </summary>
    private readonly ApiClient _api;

    public BookmarksApi(ApiClient api) { _api = api; }

    /// <summary>Get the authenticated user's project bookmarks</summary>
    [Endpoint("GET", "/employees/me/bookmarks")]
    public async Task<ProjectBookmarksResponseData> Get(CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(
            await _api.GetAsync<ProjectBookmarksResponseData>($"/employees/me/bookmarks", cancellationToken).ConfigureAwait(false));

    /// <summary>Update the authenticated user's project bookmarks</summary>
    [Endpoint("PUT", "/employees/me/bookmarks")]
    public async Task<ProjectBookmarksResponseData> Put(ProjectBookmarksData data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(
            await _api.PutAsync<ProjectBookmarksResponseData>($"/employees/me/bookmarks", data, cancellationToken).ConfigureAwait(false));
}

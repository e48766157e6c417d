/*
 * Exposes the blog endpoints of the remote API as typed async methods over one ApiClient. Each
 * method builds a relative path, inserting any id argument unchanged. It sends that path through
 * the client's Get, Post, Patch or Delete call, along with any request body and the optional
 * cancellation token. The awaited response goes to ApiClient.Unwrap, or to UnwrapPaged for the
 * list, and the method returns what that yields. Awaits use ConfigureAwait(false), so
 * continuations do not resume on a captured synchronization context.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.BlogPost;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Keeps no state besides the client, and each Endpoint attribute repeats the verb and route
/// template that its method body sends.
/// </summary>
public sealed class BlogApi
{
    /// <summary>
    /// Client supplied by the caller; every request in this class goes through it.
    /// </summary>
    private readonly ApiClient _api;

    public BlogApi(ApiClient api) { _api = api; }

    /// <summary>Get all blog posts (paginated)</summary>
    [Endpoint("GET", "/blog/all")]
    public async Task<PaginatedResponse<BlogPost>> List(CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(
            await _api.GetAsync<PaginatedResponse<BlogPost>>($"/blog/all", cancellationToken).ConfigureAwait(false));

    /// <summary>Get a blog post by ID</summary>
    [Endpoint("GET", "/blog/id/{id}")]
    public async Task<BlogPost> Get(string id, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(
            await _api.GetAsync<BlogPost>($"/blog/id/{id}", cancellationToken).ConfigureAwait(false));

    /// <summary>Create a new blog post</summary>
    [Endpoint("POST", "/blog")]
    public async Task<BlogCreateResponse> Create(BlogCreateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(
            await _api.PostAsync<BlogCreateResponse>($"/blog", data, cancellationToken).ConfigureAwait(false));

    /// <summary>Update a blog post</summary>
    [Endpoint("PATCH", "/blog/{id}")]
    public async Task<BlogIdResponse> Update(string id, BlogUpdateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(
            await _api.PatchAsync<BlogIdResponse>($"/blog/{id}", data, cancellationToken).ConfigureAwait(false));

    /// <summary>Delete a blog post</summary>
    [Endpoint("DELETE", "/blog/{id}")]
    public async Task<BlogIdResponse> Delete(string id, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(
            await _api.DeleteAsync<BlogIdResponse>($"/blog/{id}", cancellationToken).ConfigureAwait(false));

    /// <summary>Get an upload URL for a blog post</summary>
    [Endpoint("POST", "/blog/{id}/upload-url")]
    public async Task<BlogUploadUrlResponse> UploadUrl(string id, BlogUploadUrlRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(
            await _api.PostAsync<BlogUploadUrlResponse>($"/blog/{id}/upload-url", data, cancellationToken).ConfigureAwait(false));
}

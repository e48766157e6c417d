/*
 * Wraps the case-study HTTP routes: each method builds a path, sends it through the ApiClient held
 * in _api, and passes the response to ApiClient.Unwrap, or UnwrapPaged for the list, to get its
 * result. No state is kept besides that client, so the calls need no set order.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.CaseStudy;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class CaseStudyApi
{
    private readonly ApiClient _api;

    public CaseStudyApi(ApiClient api)
    {
        _api = api;
    }

    [Endpoint("GET", "/case-studies/all")]
    public async Task<PaginatedResponse<CaseStudy>> List(CancellationToken cancellationToken = default)
    {
        // ConfigureAwait(false) lets the code after the await run without returning to the
        // caller's synchronization context; every method here does the same.
        var response = await _api.GetAsync<PaginatedResponse<CaseStudy>>("/case-studies/all", cancellationToken).ConfigureAwait(false);
        return ApiClient.UnwrapPaged(response);
    }

    [Endpoint("GET", "/case-studies/id/{id}")]
    public async Task<CaseStudy> Get(string id, CancellationToken cancellationToken = default)
    {
        // The id is placed into the path as given, so an id of 42 requests /case-studies/id/42;
        // only this read route has the extra /id segment.
        var response = await _api.GetAsync<CaseStudy>($"/case-studies/id/{id}", cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(response);
    }

    [Endpoint("POST", "/case-studies")]
    public async Task<CaseStudyCreateResponse> Create(CaseStudyCreateRequest data, CancellationToken cancellationToken = default)
    {
        var response = await _api.PostAsync<CaseStudyCreateResponse>("/case-studies", data, cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(response);
    }

    [Endpoint("PATCH", "/case-studies/{id}")]
    public async Task<CaseStudyIdResponse> Update(string id, CaseStudyUpdateRequest data, CancellationToken cancellationToken = default)
    {
        var response = await _api.PatchAsync<CaseStudyIdResponse>($"/case-studies/{id}", data, cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(response);
    }

    [Endpoint("DELETE", "/case-studies/{id}")]
    public async Task<CaseStudyIdResponse> Delete(string id, CancellationToken cancellationToken = default)
    {
        var response = await _api.DeleteAsync<CaseStudyIdResponse>($"/case-studies/{id}", cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(response);
    }

    [Endpoint("POST", "/case-studies/{id}/upload-url")]
    public async Task<CaseStudyUploadUrlResponse> UploadUrl(string id, CaseStudyUploadUrlRequest data, CancellationToken cancellationToken = default)
    {
        // The body in data is sent to a route keyed by an existing case-study id.
        var response = await _api.PostAsync<CaseStudyUploadUrlResponse>($"/case-studies/{id}/upload-url", data, cancellationToken).ConfigureAwait(false);
        return ApiClient.Unwrap(response);
    }
}

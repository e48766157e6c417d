/*
 * Wraps the private document space endpoints as typed async calls over a shared ApiClient. Listing
 * reads the array body directly, creation sends a DocSpaceCreateRequest and unwraps the result,
 * and removal deletes by escaped id.
 */
using TaldeLin.Contracts.Generated.DocSpace;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Private document spaces. Create/list/remove are rooted at <c>/docs/spaces</c>.
/// </summary>
public sealed class DocSpaceApi
{
	/// <summary>
	/// Shared client that every call goes through, set once in the constructor.
	/// </summary>
	private readonly ApiClient _api;

	public DocSpaceApi(ApiClient api) => _api = api;

	[Endpoint("GET", "/docs/spaces")]
	public async Task<DocSpace[]> List(CancellationToken cancellationToken = default)
		=> await _api.GetRawAsync<DocSpace[]>("/docs/spaces", cancellationToken).ConfigureAwait(false);

	[Endpoint("POST", "/docs/spaces")]
	public async Task<DocSpace> Create(string name, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PostAsync<DocSpace>("/docs/spaces", new DocSpaceCreateRequest { Name = name }, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// The response is requested as object? and discarded, so callers learn only whether the call
	/// completed.
	/// </summary>
	[Endpoint("DELETE", "/docs/spaces/{spaceId}")]
	public async Task Remove(string spaceId, CancellationToken cancellationToken = default)
		=> await _api.DeleteAsync<object?>($"/docs/spaces/{Uri.EscapeDataString(spaceId)}", cancellationToken).ConfigureAwait(false);
}

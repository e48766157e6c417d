/*
 * Maps each document operation to an HTTP call on a shared ApiClient, building the route from a
 * space base chosen by DocsBase, the escaped document id and an action suffix. Single-object
 * responses go through ApiClient.Unwrap, comment and history listings go through UnwrapPaged, and
 * tree and version listings are read raw as arrays. Request bodies are typed request objects
 * except in Duplicate, which builds a dictionary so it can leave fields out. No state is held
 * beyond the client, so calls are independent and may come in any order.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.AccessGrant;
using TaldeLin.Contracts.Generated.Attachment;
using TaldeLin.Contracts.Generated.Doc;
using TaldeLin.Contracts.Generated.DocComment;
using TaldeLin.Contracts.Generated.DocHistory;
using TaldeLin.Contracts.Generated.DocSpace;
using TaldeLin.Contracts.Generated.DocSpaceKind;
using TaldeLin.Contracts.Generated.PageVersion;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Document CRUD + versions, comments + attachments, history, and spaces.
/// The document tree lives under a space base that varies by
/// <see cref="DocSpaceKind"/>: project docs under
/// <c>/projects/{id}/docs</c>, the company wiki under <c>/docs/company-wiki</c>,
/// private spaces under <c>/docs/spaces/{spaceId}/docs</c>. Move/remove
/// are id-based (no path).
/// </summary>
public sealed class DocsApi
{
	/// <summary>
	/// Client shared by all endpoints, assigned once and never replaced.
	/// </summary>
	private readonly ApiClient _api;

	public DocsApi(ApiClient api) => _api = api;

	/// <summary>
	/// Picks the route prefix for a space kind. WIKI ignores spaceId entirely, and SPACE escapes
	/// it, so SPACE with id "team x" yields /docs/spaces/team%20x/docs. Any kind not listed throws
	/// ArgumentOutOfRangeException before a request is sent, so adding an enum member means adding
	/// a case here.
	/// </summary>
	private static string DocsBase(DocSpaceKind spaceKind, string spaceId) => spaceKind switch
	{
		DocSpaceKind.PROJECT => $"/projects/{spaceId}/docs",
		DocSpaceKind.WIKI => "/docs/company-wiki",
		DocSpaceKind.SPACE => $"/docs/spaces/{Uri.EscapeDataString(spaceId)}/docs",
		_ => throw new ArgumentOutOfRangeException(nameof(spaceKind), spaceKind, "Unhandled DocSpaceKind — no default fall-through (T-25-DOCPATH)."),
	};

	/// <summary>
	/// Reads the space's documents as an array directly from the body, without the Unwrap step used
	/// by single-document calls.
	/// </summary>
	[Endpoint("GET", "{spaceBase}")]
	public async Task<Doc[]> Tree(DocSpaceKind spaceKind, string spaceId, CancellationToken cancellationToken = default)
		=> await _api.GetRawAsync<Doc[]>(DocsBase(spaceKind, spaceId), cancellationToken).ConfigureAwait(false);

	/// <summary>
	/// Each docId is passed through Uri.EscapeDataString, so ids containing slashes or spaces stay
	/// one path segment.
	/// </summary>
	[Endpoint("GET", "{spaceBase}/{docId}")]
	public async Task<Doc> GetOne(DocSpaceKind spaceKind, string spaceId, string docId, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.GetAsync<Doc>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}", cancellationToken).ConfigureAwait(false));

	[Endpoint("POST", "{spaceBase}")]
	public async Task<Doc> Create(DocSpaceKind spaceKind, string spaceId, DocCreateRequest data, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PostAsync<Doc>(DocsBase(spaceKind, spaceId), data, cancellationToken).ConfigureAwait(false));

	[Endpoint("PATCH", "{spaceBase}/{docId}")]
	public async Task<Doc> Update(DocSpaceKind spaceKind, string spaceId, string docId, DocUpdateRequest data, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PatchAsync<Doc>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}", data, cancellationToken).ConfigureAwait(false));

	[Endpoint("GET", "{spaceBase}/{docId}/versions")]
	public async Task<PageVersion[]> ListVersions(DocSpaceKind spaceKind, string spaceId, string docId, CancellationToken cancellationToken = default)
		=> await _api.GetRawAsync<PageVersion[]>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/versions", cancellationToken).ConfigureAwait(false);

	/// <summary>
	/// Sends only the version index in a DocRestoreVersionRequest, and the restored document comes
	/// back unwrapped.
	/// </summary>
	[Endpoint("POST", "{spaceBase}/{docId}/restore")]
	public async Task<Doc> RestoreVersion(DocSpaceKind spaceKind, string spaceId, string docId, int versionIndex, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PostAsync<Doc>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/restore", new DocRestoreVersionRequest { VersionIndex = versionIndex }, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// The grant list is sent in the request body as given, and an empty list is sent as-is rather
	/// than skipped.
	/// </summary>
	[Endpoint("PATCH", "{spaceBase}/{docId}/access")]
	public async Task<Doc> UpdateAccess(DocSpaceKind spaceKind, string spaceId, string docId, IReadOnlyList<AccessGrant> accessGrants, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PatchAsync<Doc>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/access", new DocUpdateAccessRequest { AccessGrants = accessGrants }, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// Both parentId and targetProjectId are placed in the request even when null, and
	/// targetProjectId defaults to null when the caller omits it.
	/// </summary>
	[Endpoint("PATCH", "{spaceBase}/{docId}/move")]
	public async Task<Doc> Move(DocSpaceKind spaceKind, string spaceId, string docId, string? parentId, string? targetProjectId = null, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PatchAsync<Doc>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/move", new DocMoveRequest { ParentId = parentId, TargetProjectId = targetProjectId }, cancellationToken).ConfigureAwait(false));

	[Endpoint("POST", "{spaceBase}/{docId}/duplicate")]
	public async Task<Doc> Duplicate(DocSpaceKind spaceKind, string spaceId, string docId, bool hasParentId = false, string? parentId = null, string? targetProjectId = null, CancellationToken cancellationToken = default)
	{
		// A dictionary rather than a typed request lets absent fields be left out of the body
		// entirely.
		var body = new Dictionary<string, object?>();
		// hasParentId separates "leave parent unspecified" from "set parent to null":
		// Duplicate(..., hasParentId: true) sends {"parent_id": null}, while the default call
		// sends an empty body {}.
		if (hasParentId) body["parent_id"] = parentId;
		// target_project_id is added only when non-null, so a null here never reaches the body.
		if (targetProjectId is not null) body["target_project_id"] = targetProjectId;
		return ApiClient.Unwrap(await _api.PostAsync<Doc>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/duplicate", body, cancellationToken).ConfigureAwait(false));
	}

	/// <summary>
	/// Unlike Move, targetProjectId is required here while parentId may be null.
	/// </summary>
	[Endpoint("POST", "{spaceBase}/{docId}/link")]
	public async Task<Doc> LinkToProject(DocSpaceKind spaceKind, string spaceId, string docId, string? parentId, string targetProjectId, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PostAsync<Doc>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/link", new DocLinkRequest { ParentId = parentId, TargetProjectId = targetProjectId }, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// Returns the server's DocIdResponse after unwrapping, rather than discarding the result as
	/// DocSpaceApi.Remove does.
	/// </summary>
	[Endpoint("DELETE", "{spaceBase}/{docId}")]
	public async Task<DocIdResponse> Remove(DocSpaceKind spaceKind, string spaceId, string docId, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.DeleteAsync<DocIdResponse>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}", cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// Comment listings keep their pagination wrapper and go through UnwrapPaged instead of Unwrap.
	/// </summary>
	[Endpoint("GET", "{spaceBase}/{docId}/comments")]
	public async Task<PaginatedResponse<DocComment>> ListComments(DocSpaceKind spaceKind, string spaceId, string docId, CancellationToken cancellationToken = default)
		=> ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<DocComment>>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/comments", cancellationToken).ConfigureAwait(false));

	[Endpoint("POST", "{spaceBase}/{docId}/comments")]
	public async Task<DocComment> AddComment(DocSpaceKind spaceKind, string spaceId, string docId, string body, IReadOnlyList<Attachment>? attachments = null, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PostAsync<DocComment>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/comments", new DocAddCommentRequest { Body = body, Attachments = attachments }, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// The caller supplies the full DocUpdateCommentRequest, and this method only routes it to the
	/// comment under the document.
	/// </summary>
	[Endpoint("PATCH", "{spaceBase}/{docId}/comments/{commentId}")]
	public async Task<DocComment> UpdateComment(DocSpaceKind spaceKind, string spaceId, string docId, string commentId, DocUpdateCommentRequest data, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PatchAsync<DocComment>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/comments/{commentId}", data, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// Requests an upload target for a comment attachment. The filename and content type go in the
	/// body, and the returned DocUploadUrlResponse is unwrapped for the caller.
	/// </summary>
	[Endpoint("POST", "{spaceBase}/{docId}/comments/upload-url")]
	public async Task<DocUploadUrlResponse> CommentUploadUrl(DocSpaceKind spaceKind, string spaceId, string docId, string filename, string contentType, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PostAsync<DocUploadUrlResponse>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/comments/upload-url", new DocUploadUrlRequest { Filename = filename, ContentType = contentType }, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// Same request shape as CommentUploadUrl, but on the page's own upload-url route rather than
	/// under comments.
	/// </summary>
	[Endpoint("POST", "{spaceBase}/{docId}/upload-url")]
	public async Task<DocUploadUrlResponse> PageUploadUrl(DocSpaceKind spaceKind, string spaceId, string docId, string filename, string contentType, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.PostAsync<DocUploadUrlResponse>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/upload-url", new DocUploadUrlRequest { Filename = filename, ContentType = contentType }, cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// The key is escaped into the query string, so a key like "a b/c" is sent as key=a%20b%2Fc.
	/// </summary>
	[Endpoint("GET", "{spaceBase}/{docId}/download-url?key={key}")]
	public async Task<DocDownloadUrlResponse> PageDownloadUrl(DocSpaceKind spaceKind, string spaceId, string docId, string key, CancellationToken cancellationToken = default)
		=> ApiClient.Unwrap(await _api.GetAsync<DocDownloadUrlResponse>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/download-url?key={Uri.EscapeDataString(key)}", cancellationToken).ConfigureAwait(false));

	/// <summary>
	/// History entries come back paginated and, like comments, pass through UnwrapPaged.
	/// </summary>
	[Endpoint("GET", "{spaceBase}/{docId}/history")]
	public async Task<PaginatedResponse<DocHistory>> History(DocSpaceKind spaceKind, string spaceId, string docId, CancellationToken cancellationToken = default)
		=> ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<DocHistory>>($"{DocsBase(spaceKind, spaceId)}/{Uri.EscapeDataString(docId)}/history", cancellationToken).ConfigureAwait(false));
}

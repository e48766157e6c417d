/*
 * Wraps the project endpoints in typed async calls on one shared ApiClient. Each method builds a
 * relative path string, then calls the matching GetAsync, PostAsync, PatchAsync or DeleteAsync.
 * Every method except AddMember passes the response body through ApiClient.Unwrap, or UnwrapPaged
 * for lists, so callers get the payload rather than the raw envelope. Member routes escape the
 * gmail segment. KeyPreview alone adds a query string, built through BoardWireValue.
 */
using TaldeLin.Contracts;
using TaldeLin.Contracts.Attributes;
using TaldeLin.Contracts.Generated.Project;
using TaldeLin.Contracts.Generated.ProjectMemberItem;
using TaldeLin.Contracts.Generated.TaskBoard;

namespace TaldeLin.Core.Api.Endpoints;

public sealed class ProjectApi
{
    /// <summary>
    /// The only state in the class; every method sends through this client, so one instance can
    /// serve requests for any project.
    /// </summary>
    private readonly ApiClient _api;

    public ProjectApi(ApiClient api)
    {
        _api = api;
    }

    /// <summary>GET /projects — list projects.</summary>
    [Endpoint("GET", "/projects")]
    public async Task<PaginatedResponse<Project>> List(CancellationToken cancellationToken = default)
    {
        // ConfigureAwait(false) lets the continuation resume without the caller's synchronization
        // context; every await in this class does the same.
        var body = await _api.GetAsync<PaginatedResponse<Project>>("/projects", cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.UnwrapPaged(body);
    }

    /// <summary>GET /projects/{projectId} — single project.</summary>
    [Endpoint("GET", "/projects/{projectId}")]
    public async Task<Project> Get(string projectId, CancellationToken cancellationToken = default)
    {
        // projectId is concatenated as given and must already form one path segment, so "p1"
        // yields "/projects/p1".
        var path = "/projects/" + projectId;
        var body = await _api.GetAsync<Project>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>POST /projects — create.</summary>
    [Endpoint("POST", "/projects")]
    public async Task<Project> Create(
        ProjectCreateRequest data,
        CancellationToken cancellationToken = default)
    {
        // Create and Update take request objects from the caller, unlike the member and key calls,
        // which assemble their bodies here from plain arguments.
        var body = await _api.PostAsync<Project>("/projects", data, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>GET /projects/{projectId}/members — list project members.</summary>
    [Endpoint("GET", "/projects/{projectId}/members")]
    public async Task<PaginatedResponse<ProjectMemberItem>> Members(
        string projectId,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/members";
        var body = await _api.GetAsync<PaginatedResponse<ProjectMemberItem>>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.UnwrapPaged(body);
    }

    /// <summary>POST /projects/{projectId}/members — add a member.</summary>
    [Endpoint("POST", "/projects/{projectId}/members")]
    public async Task AddMember(
        string projectId,
        ProjectAddMemberRequest data,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/members";
        // The response is typed as object and never read, so callers get no member data back and
        // must call Members to see the new entry.
        await _api.PostAsync<object>(path, data, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>DELETE /projects/{projectId}/members/{gmail} — remove a member.</summary>
    [Endpoint("DELETE", "/projects/{projectId}/members/{gmail}")]
    public async Task<ProjectRemoveMemberResponse> RemoveMember(
        string projectId,
        string gmail,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/members"
                   + "/" + Uri.EscapeDataString(gmail);
        var body = await _api.DeleteAsync<ProjectRemoveMemberResponse>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>
    /// PATCH /projects/{projectId}/members/{gmail} — set project role. Pass null <paramref name="permissionOverrides"/>
    /// to leave unchanged, or set <paramref name="clearPermissionOverrides"/> to clear.
    /// </summary>
    [Endpoint("PATCH", "/projects/{projectId}/members/{gmail}")]
    public async Task<ProjectUpdateMemberRoleResponse> UpdateMemberRole(
        string projectId,
        string gmail,
        string projectRole,
        IReadOnlyList<string>? customRoleIds = null,
        IReadOnlyDictionary<string, string>? permissionOverrides = null,
        bool clearPermissionOverrides = false,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/members"
                   + "/" + Uri.EscapeDataString(gmail);

        // A dictionary is used instead of a typed request so that optional keys can be left out
        // entirely; only project_role is always present.
        var data = new Dictionary<string, object?>
        {
            ["project_role"] = projectRole
        };
        // A null customRoleIds leaves the key out, but an empty list is still sent under
        // custom_role_ids.
        if (customRoleIds is not null)
            data["custom_role_ids"] = customRoleIds;

        // permission_overrides has three outcomes: clearPermissionOverrides puts the key with a
        // null value, even when permissionOverrides is also passed; otherwise a non-null
        // dictionary is sent as is; otherwise the key is left out.
        if (clearPermissionOverrides)
        {
            data["permission_overrides"] = null;
        }
        else if (permissionOverrides is not null)
        {
            data["permission_overrides"] = permissionOverrides;
        }

        var body = await _api.PatchAsync<ProjectUpdateMemberRoleResponse>(path, data, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>PATCH …/designation — assign or clear designation.</summary>
    [Endpoint("PATCH", "/projects/{projectId}/members/{gmail}/designation")]
    public async Task<ProjectAssignMemberDesignationResponse> AssignMemberDesignation(
        string projectId,
        string gmail,
        string designationId,
        CancellationToken cancellationToken = default)
    {
        // The path uses the same escaped gmail segment as RemoveMember, plus "/designation", e.g.
        // "/projects/p1/members/a%40x.com/designation".
        var path = $"/projects/{projectId}/members/{Uri.EscapeDataString(gmail)}/designation";
        var body = await _api.PatchAsync<ProjectAssignMemberDesignationResponse>(
                path,
                new ProjectAssignMemberDesignationRequest { DesignationId = designationId },
                cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>PATCH /projects/{projectId} — partial update.</summary>
    [Endpoint("PATCH", "/projects/{projectId}")]
    public async Task<ProjectUpdateResponse> Update(
        string projectId,
        ProjectUpdateRequest data,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId;
        var body = await _api.PatchAsync<ProjectUpdateResponse>(path, data, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>POST /projects/{projectId}/logo-url — obtain a logo upload URL.</summary>
    [Endpoint("POST", "/projects/{projectId}/logo-url")]
    public async Task<ProjectLogoUploadUrlResponse> LogoUploadUrl(
        string projectId,
        ProjectLogoUploadUrlRequest data,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/logo-url";
        // This call only obtains the URL; uploading the logo bytes to it is left to the caller.
        var body = await _api.PostAsync<ProjectLogoUploadUrlResponse>(path, data, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>DELETE /projects/{projectId} — delete project.</summary>
    [Endpoint("DELETE", "/projects/{projectId}")]
    public async Task<ProjectDeleteResponse> Delete(
        string projectId,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId;
        var body = await _api.DeleteAsync<ProjectDeleteResponse>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>
    /// GET /projects/{projectId}/key-preview — next <c>display_key</c> per board.
    /// Pass <paramref name="board"/> to filter by a single board.
    /// </summary>
    [Endpoint("GET", "/projects/{projectId}/key-preview{qs}")]
    public async Task<ProjectKeyPreviewResponse> KeyPreview(
        string projectId,
        TaskBoard? board = null,
        CancellationToken cancellationToken = default)
    {
        // With no board the path has no query string; for TaskBoard.Dev, nameof gives "board", so
        // project "p1" requests "/projects/p1/key-preview?board=dev".
        var qs = board is null
            ? string.Empty
            : $"?{nameof(board)}={BoardWireValue(board.Value)}";

        var path = "/projects/" + projectId + "/key-preview"
                   + qs;

        var body = await _api.GetAsync<ProjectKeyPreviewResponse>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>POST /projects/{projectId}/ai/gemini-key — store Gemini key.</summary>
    [Endpoint("POST", "/projects/{projectId}/ai/gemini-key")]
    public async Task<ProjectAiKeyResponse> SetGeminiKey(
        string projectId,
        string apiKey,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/ai/gemini-key";
        // The key travels in the POST body, so it never appears in the request path.
        var body = await _api.PostAsync<ProjectAiKeyResponse>(
                path,
                new ProjectSetGeminiKeyRequest { ApiKey = apiKey },
                cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>DELETE /projects/{projectId}/ai/gemini-key — clear stored Gemini key.</summary>
    [Endpoint("DELETE", "/projects/{projectId}/ai/gemini-key")]
    public async Task<ProjectAiKeyResponse> RemoveGeminiKey(
        string projectId,
        CancellationToken cancellationToken = default)
    {
        var path = "/projects/" + projectId + "/ai/gemini-key";
        // Removal sends no body; the path alone names the project whose key is cleared.
        var body = await _api.DeleteAsync<ProjectAiKeyResponse>(path, cancellationToken)
            .ConfigureAwait(false);
        return ApiClient.Unwrap(body);
    }

    /// <summary>
    /// Maps each TaskBoard to its lowercase wire string; a value outside the five named members,
    /// such as one cast from an int, throws ArgumentOutOfRangeException before any request is sent.
    /// </summary>
    private static string BoardWireValue(TaskBoard board) => board switch
    {
        TaskBoard.Dev => "dev",
        TaskBoard.Client => "client",
        TaskBoard.Marketing => "marketing",
        TaskBoard.Design => "design",
        TaskBoard.Ba => "ba",
        _ => throw new ArgumentOutOfRangeException(nameof(board), board, "Unknown TaskBoard value")
    };
}

namespace TaldeLin.Core.Api.Endpoints;

// Clients that AddTaldeLinApi registers but nothing in the library calls yet: each only takes the
// shared ApiClient, as every endpoint class does.

public sealed class AiApi { private readonly ApiClient _api; public AiApi(ApiClient api) => _api = api; }
public sealed class CiApi { private readonly ApiClient _api; public CiApi(ApiClient api) => _api = api; }
public sealed class ClientApi { private readonly ApiClient _api; public ClientApi(ApiClient api) => _api = api; }
public sealed class ClientFeaturesApi { private readonly ApiClient _api; public ClientFeaturesApi(ApiClient api) => _api = api; }
public sealed class ClientOrgApi { private readonly ApiClient _api; public ClientOrgApi(ApiClient api) => _api = api; }
public sealed class CommentApi { private readonly ApiClient _api; public CommentApi(ApiClient api) => _api = api; }
public sealed class NotepadApi { private readonly ApiClient _api; public NotepadApi(ApiClient api) => _api = api; }
public sealed class TaskApi { private readonly ApiClient _api; public TaskApi(ApiClient api) => _api = api; }
public sealed class TaskDocLinkApi { private readonly ApiClient _api; public TaskDocLinkApi(ApiClient api) => _api = api; }
public sealed class TaskLinkApi { private readonly ApiClient _api; public TaskLinkApi(ApiClient api) => _api = api; }
public sealed class UserFeaturesApi { private readonly ApiClient _api; public UserFeaturesApi(ApiClient api) => _api = api; }

namespace TaldeLin.Core.Api.Endpoints;

// Clients that AddTaldeLinApi registers but nothing in the library calls yet: the registration only
// needs each class to exist.

public sealed class AiApi { }
public sealed class CiApi { }
public sealed class ClientApi { }
public sealed class ClientFeaturesApi { }
public sealed class ClientOrgApi { }
public sealed class CommentApi { }
public sealed class NotepadApi { }
public sealed class TaskApi { }
public sealed class TaskDocLinkApi { }
public sealed class TaskLinkApi { }
public sealed class UserFeaturesApi { }

// Plain in-memory stand-in for the remote TaldeLin Gateway, not a rebuild of the backend. This
// file: the route table of generic collections and the generic verbs that serve them.
using System.Text.Json.Nodes;

namespace TaldeLin.Stubs.Gateway;

enum Shape { Paged, Raw }

/// <summary>Runs on create (after the merge) or update (before the merge); a result is an error to return.</summary>
delegate IResult? Hook(Ctx c, JsonObject item, JsonObject body);

/// <summary>Serves POST/PATCH on &lt;item&gt;/&lt;action&gt; instead of the default merge.</summary>
delegate IResult ActionFn(Ctx c, List<JsonObject> col, JsonObject item, JsonObject body);

/// <summary>
/// A collection: its template (placeholders are the wire fields set from the path), its id field,
/// its list shape and a defaults object holding every required member of the 001 type it returns.
/// </summary>
sealed record Route(string Name, string Template, string Id, Shape List = Shape.Paged, Func<Ctx, JsonObject>? Defaults = null, bool IdFromBody = false, string? Mine = null)
{
    public Hook? OnCreate { get; init; }
    public Hook? OnUpdate { get; init; }
    /// <summary>What the caller sees of an item; null hides it.</summary>
    public Func<Ctx, JsonObject, JsonObject?>? View { get; init; }
    public Func<Ctx, JsonObject, bool>? Filter { get; init; }
    public bool NewestFirst { get; init; }
    public Dictionary<string, ActionFn> Actions { get; init; } = new();
    public Dictionary<string, Func<Ctx, JsonObject, IResult>> Gets { get; init; } = new();
    public string[] Parts { get; } = Template.Trim('/').Split('/');
    public string PathOf(Dictionary<string, string> vars) =>
        "/" + string.Join('/', Parts.Select(p => p.StartsWith('{') ? vars[p.Trim('{', '}')] : p));
}

static class Rest
{
    static readonly string[] NullClears = ["permission_overrides"];

    static readonly string[] DocBases = ["/projects/{project_id}/docs", "/docs/company-wiki", "/docs/spaces/{space_id}/docs"];

    public static readonly List<Route> Routes = new List<Route>
    {
        new("project", "/projects", "project_id", Defaults: c => new() { ["status"] = "ACTIVE", ["owner_gmail"] = c.Caller, ["description"] = "" })
            { OnCreate = Hooks.ProjectCreated, Filter = (c, p) => c.S.IsMember(Http.Str(p, "project_id")!, c.Caller), Gets = { ["key-preview"] = Hooks.KeyPreview } },
        new("member", "/projects/{project_id}/members", "gmail", IdFromBody: true, Defaults: c => new()
            { ["project_role"] = "CONTRIBUTOR", ["invite_status"] = "APPROVED", ["joined_at"] = c.Now, ["custom_role_ids"] = new JsonArray() })
            { OnCreate = Hooks.MemberCreated, Actions = { ["designation"] = Hooks.MemberDesignation } },
        new("designation", "/projects/{project_id}/designations", "designation_id", Defaults: _ => new() { ["rank_id"] = "", ["rank_name"] = "" })
            { OnCreate = Hooks.DesignationRank, OnUpdate = Hooks.DesignationRank },
        new("link", "/projects/{project_id}/links", "link_id"),
        new("rank", "/projects/{project_id}/ranks", "rank_id", Defaults: c => new() { ["sort_order"] = 0 }),
        new("role", "/projects/{project_id}/roles", "role_id", Defaults: _ => new() { ["permissions"] = new JsonArray(), ["permission_grants"] = new JsonArray() })
            { Actions = { ["members"] = Hooks.RoleAssign } },
        new("version", "/projects/{project_id}/versions", "version_id", Defaults: _ => new() { ["description"] = "", ["release_date"] = "" }),
        new("vault", "/projects/{project_id}/vault", "vault_item_id", Shape.Raw, c => new()
            { ["category"] = "LOGIN", ["tags"] = new JsonArray(), ["visibility"] = "SHARED", ["has_password"] = false, ["has_totp"] = false, ["owner_gmail"] = c.Caller })
            { OnCreate = Hooks.VaultSecrets, OnUpdate = Hooks.VaultSecrets, View = Hooks.VaultView, Actions = { ["move"] = Hooks.VaultMove, ["access"] = Hooks.VaultAccess } },
        new("space", "/docs/spaces", "space_id", Shape.Raw, c => new() { ["owner_gmail"] = c.Caller }, Mine: "owner_gmail"),
        new("blog", "/blog", "blog_post_id", Defaults: c => new()
            { ["title"] = "", ["slug"] = "", ["excerpt"] = "", ["body"] = "", ["category"] = "", ["author_name"] = c.CallerName, ["read_time_minutes"] = 1, ["status"] = "DRAFT" })
            { OnCreate = Hooks.Publishable, OnUpdate = Hooks.Publishable },
        new("case_study", "/case-studies", "case_study_id", Defaults: _ => new()
            { ["title"] = "", ["slug"] = "", ["summary"] = "", ["body"] = "", ["tags"] = new JsonArray(), ["status"] = "DRAFT" })
            { OnCreate = Hooks.Publishable, OnUpdate = Hooks.Publishable },
        new("event", "/calendar/events", "event_id", Mine: "gmail", Defaults: _ => new()
            { ["description"] = "", ["all_day"] = false, ["color"] = "brand", ["reminders"] = new JsonArray() })
            { Filter = Hooks.InRange },
        new("employee", "/employees", "gmail", IdFromBody: true, Defaults: _ => new()
            { ["name"] = "", ["role"] = "MEMBER", ["designation"] = "", ["password_reset_req"] = false }),
        new("lead", "/leads", "lead_id", Defaults: _ => new()
            { ["name"] = "", ["email"] = "", ["company"] = "", ["project_type"] = "", ["message"] = "", ["status"] = "NEW" }),
        new("invite", "/invites", "invite_id", Defaults: c => new()
            { ["status"] = "PENDING", ["role"] = "CONTRIBUTOR", ["custom_role_ids"] = new JsonArray(), ["project_name"] = "", ["invited_by"] = c.Caller })
            { OnCreate = Hooks.InviteCreated, Actions = { ["revoke"] = Hooks.InviteRevoke, ["resend"] = Hooks.InviteResend } },
        new("notification", "/notifications", "notification_id", Mine: "gmail", Defaults: _ => new()
            { ["type"] = "CHAT_MESSAGE", ["section"] = "SYSTEM", ["category"] = "system", ["entity_kind"] = "system", ["entity_id"] = "", ["title"] = "", ["body"] = "", ["href"] = "", ["read"] = false })
            { NewestFirst = true, Actions = { ["read"] = Hooks.NotificationRead } },
        new("device", "/notifications/devices", "token", Shape.Raw, c => new() { ["platform"] = "android", ["last_seen_at"] = c.Now }, IdFromBody: true, Mine: "gmail"),
        new("file", "/projects/{project_id}/files", "file_id", Defaults: c => new()
            { ["type"] = "FILE", ["parent_id"] = null, ["sharing_mode"] = "INHERIT", ["access_grants"] = new JsonArray(), ["owner_gmail"] = c.Caller, ["effective_level"] = "EDIT", ["versions"] = new JsonArray() })
            { OnCreate = Hooks.FileCreated, Actions = { ["replace"] = Hooks.FileReplace } },
    }
    .Concat(DocBases.SelectMany(b => new Route[]
    {
        new("doc", b, "doc_id", Shape.Raw, c => new()
        {
            ["type"] = "PAGE", ["parent_id"] = null, ["title"] = "Untitled", ["content"] = "", ["status"] = "DRAFT", ["versions"] = new JsonArray(),
            ["owner_gmail"] = c.Caller, ["owner_name"] = c.CallerName, ["effective_level"] = "EDIT", ["is_link"] = false,
            ["can_delete"] = true, ["can_manage_access"] = true, ["can_copy"] = true, ["can_move"] = true, ["can_link"] = true,
            ["access_grants"] = new JsonArray(), ["attachments"] = new JsonArray(),
        })
        {
            OnCreate = Docs.Created, OnUpdate = Docs.Updated, Gets = { ["versions"] = Docs.Versions },
            Actions = { ["restore"] = Docs.Restore, ["move"] = Docs.Move, ["duplicate"] = Docs.Duplicate, ["link"] = Docs.Link },
        },
        new("comment", b + "/{doc_id}/comments", "comment_id", Defaults: c => new()
            { ["body"] = "", ["attachments"] = new JsonArray(), ["edit_history"] = new JsonArray(), ["author"] = new JsonObject { ["gmail"] = c.Caller, ["name"] = c.CallerName } })
            { OnUpdate = Docs.CommentEdited },
        new("history", b + "/{doc_id}/history", "history_id"),
    }))
    .OrderByDescending(r => r.Parts.Length).ToList();

    public static Route Get(string name) => Routes.First(r => r.Name == name);

    public static async Task<IResult> Handle(HttpContext http)
    {
        var segs = Http.Segments(http);
        var method = http.Request.Method;
        Func<Ctx, JsonObject, bool>? filter = null;
        // Aliases: /blog/all and /blog/id/{id} (same for case studies), /invites/member, /invites/project/{pid}.
        if (segs is ["blog" or "case-studies", "all"]) segs = [segs[0]];
        else if (segs is ["blog" or "case-studies", "id", _]) segs = [segs[0], segs[2]];
        else if (segs is ["invites", "member"] && method == "POST") segs = ["invites"];
        else if (segs is ["invites", "project", var pid] && method == "GET")
        {
            segs = ["invites"];
            filter = (_, i) => Http.Str(i, "project_id") == pid;
        }

        var body = method is "POST" or "PATCH" or "PUT" ? await Http.Body(http) : new JsonObject();
        if (method == "POST" && segs.Length > 0 && Presign.Mints(segs[^1]))
            return Presign.Mint(Ctx.Of(http), segs, body);
        if (method == "GET" && segs.Length > 0 && segs[^1] == "download-url")
            return Presign.Download(Ctx.Of(http));

        foreach (var r in Routes)
        {
            if (!Match(r, segs, out var vars)) continue;
            var c = Ctx.Of(http, vars);
            lock (c.S.Gate)
            {
                if (vars.TryGetValue("project_id", out var projectId) && c.S.Project(projectId) is null)
                    return Http.NotFound("Project " + projectId);
                return Dispatch(c, r, c.S.Col(r.PathOf(vars)), segs[r.Parts.Length..], method, body, filter);
            }
        }
        return Http.Error(404, $"No route for {method} /{string.Join('/', segs)}", "not_found");
    }

    static bool Match(Route r, string[] segs, out Dictionary<string, string> vars)
    {
        vars = new();
        if (segs.Length < r.Parts.Length || segs.Length > r.Parts.Length + 2) return false;
        for (var i = 0; i < r.Parts.Length; i++)
        {
            if (r.Parts[i].StartsWith('{')) vars[r.Parts[i].Trim('{', '}')] = segs[i];
            else if (r.Parts[i] != segs[i]) return false;
        }
        return true;
    }

    static IResult Dispatch(Ctx c, Route r, List<JsonObject> col, string[] extra, string method, JsonObject body, Func<Ctx, JsonObject, bool>? filter)
    {
        if (extra.Length == 0)
            return method switch
            {
                "GET" => List(c, r, col, filter),
                "POST" => Create(c, r, col, body),
                _ => Http.Error(405, $"{method} not allowed on a {r.Name} collection", "method_not_allowed"),
            };

        var item = Store.Find(col, r.Id, extra[0]);
        if (item is null || (r.Mine is not null && !Http.Eq(Http.Str(item, r.Mine), c.Caller)) || View(c, r, item) is null)
            return Http.NotFound($"{r.Name} {extra[0]}");

        if (extra.Length == 1)
        {
            switch (method)
            {
                case "GET":
                    return Http.Data(View(c, r, item));
                case "PATCH" or "PUT":
                    if (r.OnUpdate?.Invoke(c, item, body) is { } error) return error;
                    Http.Merge(item, body, NullClears);
                    item["updated_at"] = c.Now;
                    return Http.Data(View(c, r, item));
                case "DELETE":
                    col.Remove(item);
                    return Http.Data(View(c, r, item));
            }
        }
        else if (method == "GET" && r.Gets.TryGetValue(extra[1], out var get))
            return get(c, item);
        else if (method is "POST" or "PATCH")
        {
            if (r.Actions.TryGetValue(extra[1], out var action)) return action(c, col, item, body);
            Http.Merge(item, body, NullClears);
            item["updated_at"] = c.Now;
            return Http.Data(View(c, r, item));
        }
        return Http.Error(405, $"{method} not allowed here", "method_not_allowed");
    }

    public static JsonObject? View(Ctx c, Route r, JsonObject item) => r.View is null ? item : r.View(c, item);

    public static IResult List(Ctx c, Route r, List<JsonObject> col, Func<Ctx, JsonObject, bool>? filter = null)
    {
        var items = col
            .Where(i => r.Mine is null || Http.Eq(Http.Str(i, r.Mine), c.Caller))
            .Where(i => (r.Filter?.Invoke(c, i) ?? true) && (filter?.Invoke(c, i) ?? true))
            .Select(i => View(c, r, i)).OfType<JsonObject>().ToList();
        if (r.NewestFirst) items.Reverse();
        return r.List == Shape.Raw ? Http.Raw(items) : Page(c, items, r.Id);
    }

    /// <summary>Paged list; ?cursor= is the id of the last item of the previous page, ?limit= the page size.</summary>
    public static IResult Page(Ctx c, List<JsonObject> items, string idField)
    {
        var start = c.Query("cursor") is { Length: > 0 } cursor ? items.FindIndex(i => Http.Str(i, idField) == cursor) + 1 : 0;
        var limit = int.TryParse(c.Query("limit"), out var l) && l > 0 ? l : int.MaxValue;
        var page = items.Skip(start).Take(limit).ToList();
        return Http.Paged(page, start + page.Count < items.Count ? Http.Str(page[^1], idField) : null);
    }

    /// <summary>POST on a collection: id, route variables, timestamps, caller, defaults, then the body.</summary>
    public static IResult Create(Ctx c, Route r, List<JsonObject> col, JsonObject body)
    {
        var item = r.Defaults?.Invoke(c) ?? new JsonObject();
        var id = r.IdFromBody ? Http.Str(body, r.Id) : Http.NewId(r.Name);
        if (string.IsNullOrEmpty(id)) return Http.Error(400, r.Id + " is required", "validation_error");
        if (Store.Find(col, r.Id, id) is not null) return Http.Error(409, $"{r.Name} {id} already exists", "conflict");
        item["created_at"] = c.Now;
        item["updated_at"] = c.Now;
        item["created_by"] = c.Caller;
        Http.Merge(item, body);
        item[r.Id] = id;
        foreach (var (k, v) in c.Vars) item[k] = v;
        if (r.Mine is not null && Http.Str(item, r.Mine) is null) item[r.Mine] = c.Caller;
        if (r.OnCreate?.Invoke(c, item, body) is { } error) return error;
        col.Add(item);
        return Http.Data(View(c, r, item), 201);
    }
}

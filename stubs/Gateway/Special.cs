// Plain in-memory stand-in for the remote TaldeLin Gateway, not a rebuild of the backend. This
// file: the routes the generic verbs cannot serve: the /_s3 object store and presign minting, the
// public invite routes, entitlements, per-caller singletons and a few computed reads.
using System.Text.Json.Nodes;
using Amazon.CognitoIdentityProvider;

namespace TaldeLin.Stubs.Gateway;

static class Presign
{
    static readonly string[] MintSuffixes = ["upload-url", "avatar-url", "logo-url", "photo-upload-url", "replace-url"];

    public static bool Mints(string lastSegment) => MintSuffixes.Contains(lastSegment);

    /// <summary>
    /// A key "scope/uuid/filename" under the caller's path. Project files get an S3 POST form
    /// {url, fields, key}; everything else a presigned PUT {upload_url, key, url} (chat
    /// attachments of kind image/video also a thumb).
    /// </summary>
    public static IResult Mint(Ctx c, string[] segs, JsonObject body)
    {
        var filename = Http.Str(body, "filename") ?? "file";
        var scope = string.Join('-', segs.Where(s => !Mints(s)).Take(3));
        var key = $"{scope}/{Guid.NewGuid():N}/{filename}";
        var exp = DateTimeOffset.UtcNow.AddMinutes(15).ToUnixTimeSeconds();
        if (segs.Contains("files"))
            return Http.Data(new JsonObject
            {
                ["url"] = $"{c.Base}/_s3",
                ["fields"] = new JsonObject { ["key"] = key },
                ["key"] = key,
            });
        var result = new JsonObject { ["upload_url"] = PutUrl(c, key, exp), ["key"] = key, ["url"] = GetUrl(c, key) };
        if (Http.Str(body, "kind") is "image" or "video")
        {
            var thumbKey = key + ".thumb.jpg";
            result["thumb_upload_url"] = PutUrl(c, thumbKey, exp);
            result["thumb_key"] = thumbKey;
        }
        return Http.Data(result);
    }

    static string Escaped(string key) => string.Join('/', key.Split('/').Select(Uri.EscapeDataString));
    /// <summary>
    /// Unlike an S3 presigned URL, this one carries no signature, only exp, so the upload URL and
    /// the read URL differ only by that query.
    /// </summary>
    static string PutUrl(Ctx c, string key, long exp) => $"{c.Base}/_s3/{Escaped(key)}?exp={exp}";
    public static string GetUrl(Ctx c, string key) => $"{c.Base}/_s3/{Escaped(key)}";

    /// <summary>GET …/download-url?key= → {url}.</summary>
    public static IResult Download(Ctx c) => Http.Data(new JsonObject { ["url"] = GetUrl(c, c.Query("key")!) });

    public static void Map(WebApplication app)
    {
        // S3 rejects a presigned PUT whose signature does not match; this stub checks no signature
        // at all. A URL without a parsable exp never expires here.
        app.MapPut("/_s3/{**key}", async (HttpContext http) =>
        {
            if (Expired(http)) return Http.Error(403, "Request has expired", "AccessDenied");
            using var buffer = new MemoryStream();
            await http.Request.Body.CopyToAsync(buffer);
            Put(http, Key(http), buffer.ToArray(), http.Request.ContentType);
            return Results.Ok();
        });
        app.MapPost("/_s3", async (HttpContext http) =>
        {
            var form = await http.Request.ReadFormAsync();
            var file = form.Files["file"]!;
            using var buffer = new MemoryStream();
            await file.CopyToAsync(buffer);
            Put(http, form["key"].ToString(), buffer.ToArray(), file.ContentType);
            return Results.NoContent();
        }).DisableAntiforgery();
        app.MapGet("/_s3/{**key}", (HttpContext http) =>
        {
            var store = http.RequestServices.GetRequiredService<Store>();
            lock (store.Gate)
                return store.Objects.TryGetValue(Key(http), out var o) ? Results.Bytes(o.Bytes, o.ContentType) : Http.Error(404, "The specified key does not exist.", "NoSuchKey");
        });
    }

    static string Key(HttpContext http) => string.Join('/', Http.Segments(http).Skip(1));
    /// <summary>
    /// A missing or non-numeric exp counts as not expired, so the plain GetUrl form of a key can
    /// also be used to PUT.
    /// </summary>
    static bool Expired(HttpContext http) => long.TryParse(http.Request.Query["exp"], out var exp) && exp < DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    static void Put(HttpContext http, string key, byte[] bytes, string? contentType)
    {
        var store = http.RequestServices.GetRequiredService<Store>();
        lock (store.Gate) store.Objects[key] = (bytes, string.IsNullOrEmpty(contentType) ? "application/octet-stream" : contentType);
    }
}

static class Special
{

    /// <summary>Per-caller documents: path → default.</summary>
    static readonly Dictionary<string, Func<JsonObject>> Singletons = new()
    {
        ["/employees/me/bookmarks"] = () => new() { ["project_ids"] = new JsonArray(), ["updated_at"] = null },
        ["/messages/prefs"] = () => new() { ["last_seen_visible"] = true, ["sound_enabled"] = true },
        ["/notifications/prefs"] = () => new() { ["master"] = new JsonObject { ["in_app"] = true, ["email"] = true, ["push"] = true }, ["sections"] = new JsonObject() },
    };

    public static void Map(WebApplication app)
    {
        Presign.Map(app);

        foreach (var (path, make) in Singletons)
        {
            app.MapGet(path, (HttpContext http) => Locked(http, c => Http.Data(Singleton(c, path, make))));
            app.MapPut(path, async (HttpContext http) =>
            {
                var body = await Http.Body(http);
                return Locked(http, c =>
                {
                    var doc = Singleton(c, path, make);
                    if (body["reset_sections"] is JsonValue r && r.GetValue<bool>()) doc["sections"] = new JsonObject();
                    body.Remove("reset_sections");
                    DeepMerge(doc, body);
                    doc["updated_at"] = c.Now;
                    return Http.Data(doc);
                });
            });
        }

        app.MapGet("/employees/me/profile", (HttpContext http) => Locked(http, c => Http.Data(Hooks.Me(c))));
        app.MapPatch("/employees/me", async (HttpContext http) =>
        {
            var body = await Http.Body(http);
            return Locked(http, c =>
            {
                var me = Hooks.Me(c);
                Http.Merge(me, body);
                me["updated_at"] = c.Now;
                return Http.Data(me);
            });
        });
        app.MapGet("/employees/memberships", (HttpContext http) => Locked(http, c => Rest.Page(c, Memberships(c, _ => true), "gmail")));
        app.MapGet("/engineers/assignments", (HttpContext http) => Locked(http, c =>
            Rest.Page(c, Memberships(c, m => Http.Str(m, "employee_role") is not ("CLIENT")), "gmail")));

        app.MapPost("/projects/{projectId}/ai/gemini-key", (HttpContext http, string projectId) => Locked(http, c => AiKey(c, projectId, true)));
        app.MapDelete("/projects/{projectId}/ai/gemini-key", (HttpContext http, string projectId) => Locked(http, c => AiKey(c, projectId, false)));

        app.MapGet("/notifications/state", (HttpContext http) => Locked(http, c =>
        {
            var mine = c.S.Col("/notifications").Where(n => Http.Eq(Http.Str(n, "gmail"), c.Caller)).ToList();
            var lastRead = mine.Select(n => Http.Str(n, "read_at")).Where(s => s is not null).Max();
            return Http.Data(new JsonObject { ["unread_count"] = mine.Count(n => n["read"]?.GetValue<bool>() != true), ["last_read_at"] = lastRead });
        }));
        app.MapPost("/notifications/read-all", (HttpContext http) => Locked(http, c =>
        {
            var unread = c.S.Col("/notifications").Where(n => Http.Eq(Http.Str(n, "gmail"), c.Caller) && n["read"]?.GetValue<bool>() != true).ToList();
            foreach (var n in unread) { n["read"] = true; n["read_at"] = c.Now; }
            return Http.Data(new JsonObject { ["updated"] = unread.Count, ["unread_count"] = 0 });
        }));

        // Entitlements: what a test granted to this caller, nothing otherwise.
        app.MapGet("/entitlements", (HttpContext http) => Locked(http, c =>
        {
            var granted = c.S.Grants.TryGetValue(c.Caller, out var set) ? set.Order().ToList() : [];
            return Http.Data(new JsonObject
            {
                ["gmail"] = c.Caller,
                ["items"] = Http.Arr(granted.Select(f => new JsonObject { ["feature_id"] = f, ["enabled"] = true })),
            });
        }));

        // Public invite routes (no bearer token).
        app.MapGet("/invites/validate", (HttpContext http) => Locked(http, c =>
        {
            var (inv, error) = Pending(c, c.Query("token"));
            return error ?? Http.Data(new JsonObject
            {
                ["valid"] = true, ["invited_email"] = Http.Str(inv, "invited_email"), ["project_id"] = Http.Str(inv, "project_id"),
                ["project_name"] = Http.Str(inv, "project_name"), ["role"] = Http.Str(inv, "role"), ["expires_at"] = Http.Str(inv, "expires_at"),
            });
        }));
        app.MapPost("/invites/accept", async (HttpContext http) =>
        {
            var body = await Http.Body(http);
            var path = http.RequestServices.GetRequiredService<IConfiguration>()["TALDELIN_COGNITO_USERS"]!;
            return Locked(http, c =>
            {
                var (inv, error) = Pending(c, Http.Str(body, "token"));
                if (error is not null) return error;
                var (password, name) = (Http.Str(body, "password")!, Http.Str(body, "name") ?? "");
                var email = Http.Str(inv, "invited_email")!;
                AddUser(path, email, password, name);
                inv!["status"] = "ACCEPTED";
                inv["accepted_at"] = c.Now;
                inv["updated_at"] = c.Now;
                var accepted = c with { Caller = email, CallerName = name };
                var me = Hooks.Me(accepted);
                if (name.Length > 0) me["name"] = name;
                Hooks.AddMember(accepted, Http.Str(inv, "project_id")!, email, Http.Str(inv, "role") ?? "CONTRIBUTOR");
                return Http.Data(new JsonObject { ["invited_email"] = email, ["project_id"] = Http.Str(inv, "project_id") });
            });
        });
    }

    static IResult Locked(HttpContext http, Func<Ctx, IResult> f)
    {
        var c = Ctx.Of(http);
        lock (c.S.Gate) return f(c);
    }

    static JsonObject Singleton(Ctx c, string path, Func<JsonObject> make)
    {
        var key = c.Caller + "|" + path;
        if (!c.S.Singletons.TryGetValue(key, out var doc)) c.S.Singletons[key] = doc = make();
        return doc;
    }

    /// <summary>Objects merge key by key, a null leaves the value, anything else replaces it.</summary>
    static void DeepMerge(JsonObject target, JsonObject body)
    {
        foreach (var (k, v) in body)
        {
            if (v is null) continue;
            if (v is JsonObject o && target[k] is JsonObject t) DeepMerge(t, o);
            else target[k] = v.DeepClone();
        }
    }

    static IResult AiKey(Ctx c, string projectId, bool set)
    {
        if (c.S.Project(projectId) is not { } p) return Http.NotFound("Project " + projectId);
        p["ai_enabled"] = true;
        p["ai_has_key"] = set;
        return Http.Data(new JsonObject { ["ai_enabled"] = true, ["ai_has_key"] = set, ["ai_disabled_reason"] = null, ["message"] = set ? "Gemini key saved" : "Gemini key removed" });
    }

    /// <summary>One row per project membership: the member row plus project name and employee fields.</summary>
    static List<JsonObject> Memberships(Ctx c, Func<JsonObject, bool> keep)
    {
        var rows = new List<JsonObject>();
        foreach (var p in c.S.Col("/projects"))
            foreach (var m in c.S.Col($"/projects/{Http.Str(p, "project_id")}/members"))
            {
                var row = (JsonObject)m.DeepClone();
                var e = Store.Find(c.S.Col("/employees"), "gmail", Http.Str(m, "gmail")!);
                row["project_name"] = Http.Str(p, "name");
                row["employee_role"] = Http.Str(e, "role") ?? "MEMBER";
                row["designation"] = Http.Str(e, "designation") ?? "";
                if (keep(row)) rows.Add(row);
            }
        return rows;
    }

    static (JsonObject? Invite, IResult? Error) Pending(Ctx c, string? token)
    {
        var inv = string.IsNullOrEmpty(token) ? null : c.S.Col("/invites").FirstOrDefault(i => Http.Str(i, "token") == token);
        if (inv is null) return (null, Http.Error(404, "Invite not found", "invite_not_found"));
        if (Http.Str(inv, "status") != "PENDING") return (null, Http.Error(410, "Invite is " + Http.Str(inv, "status"), "invite_" + Http.Str(inv, "status")!.ToLowerInvariant()));
        if (DateTimeOffset.Parse(Http.Str(inv, "expires_at")!) < DateTimeOffset.UtcNow)
        {
            inv["status"] = "EXPIRED";
            return (null, Http.Error(410, "Invite has expired", "invite_expired"));
        }
        return (inv, null);
    }

    /// <summary>Adds or updates a user in the Cognito stand-in's users file, keeping every other key.</summary>
    static void AddUser(string path, string email, string password, string name) => LocalUserPool.Update(path, root =>
    {
        var users = root["users"] as JsonArray ?? (JsonArray)(root["users"] = new JsonArray());
        var user = users.OfType<JsonObject>().FirstOrDefault(u => Http.Eq(Http.Str(u, "email"), email));
        if (user is null) users.Add(user = new JsonObject { ["email"] = email });
        user["password"] = password;
        user["name"] = name;
        user["new_password_required"] = false;
        return user;
    });
}

// Plain in-memory stand-in for the remote TaldeLin Gateway, not a rebuild of the backend. This
// file: the few per-collection rules the generic verbs cannot know (derived fields, actions).
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace TaldeLin.Stubs.Gateway;

static class Hooks
{
    static IResult Invalid(string message) => Http.Error(400, message, "validation_error");

    public static IResult? ProjectCreated(Ctx c, JsonObject p, JsonObject body)
    {
        AddMember(c, Http.Str(p, "project_id")!, c.Caller, "LEAD");
        return null;
    }

    /// <summary>GET projects/{id}/key-preview[?board=]: the next task key per board.</summary>
    public static IResult KeyPreview(Ctx c, JsonObject p)
    {
        var prefix = Http.Str(p, "key_prefix") ?? "PRJ";
        var boards = c.Query("board") is { Length: > 0 } b ? [b] : new[] { "dev", "client", "marketing", "design", "ba" };
        var keys = new JsonObject();
        foreach (var board in boards) keys[board] = board == "dev" ? $"{prefix}-1" : $"{prefix}-{board.ToUpperInvariant()}-1";
        return Http.Data(new JsonObject { ["project_id"] = Http.Str(p, "project_id"), ["key_prefix"] = prefix, ["keys"] = keys });
    }

    /// <summary>Adds (or keeps) a member row, as project creation and invite acceptance do.</summary>
    public static void AddMember(Ctx c, string projectId, string gmail, string role)
    {
        var col = c.S.Col($"/projects/{projectId}/members");
        if (Store.Find(col, "gmail", gmail) is not null) return;
        var m = new JsonObject
        {
            ["gmail"] = gmail, ["project_id"] = projectId, ["project_role"] = role,
            ["invite_status"] = "APPROVED", ["joined_at"] = c.Now, ["custom_role_ids"] = new JsonArray(),
        };
        MemberCreated(c, m, m);
        col.Add(m);
    }

    public static IResult? MemberCreated(Ctx c, JsonObject m, JsonObject body)
    {
        var gmail = Http.Str(m, "gmail")!;
        var projectId = Http.Str(m, "project_id")!;
        m["PK"] = "Project_" + projectId;
        m["SK"] = "Employee_" + gmail;
        m["name"] ??= Http.Str(Store.Find(c.S.Col("/employees"), "gmail", gmail), "name") ?? (Http.Eq(gmail, c.Caller) ? c.CallerName : gmail.Split('@')[0]);
        var project = c.S.Project(projectId);
        if (!Http.Eq(gmail, c.Caller))
            Notify(c, gmail, new JsonObject
            {
                ["type"] = "PROJECT_MEMBER_ADDED", ["section"] = "PROJECTS", ["category"] = "access", ["entity_kind"] = "project",
                ["entity_id"] = projectId, ["project_id"] = projectId, ["project_name"] = Http.Str(project, "name"),
                ["title"] = $"You were added to {Http.Str(project, "name")}", ["href"] = $"/projects/{projectId}",
            });
        return null;
    }

    public static IResult MemberDesignation(Ctx c, List<JsonObject> col, JsonObject m, JsonObject body)
    {
        var id = Http.Str(body, "designation_id");
        var d = id is null ? null : Store.Find(c.S.Col($"/projects/{Http.Str(m, "project_id")}/designations"), "designation_id", id);
        if (id is not null && d is null) return Http.NotFound("designation " + id);
        m["designation_id"] = id;
        m["designation_name"] = Http.Str(d, "name");
        m["updated_at"] = c.Now;
        return Http.Data(m);
    }

    public static IResult? DesignationRank(Ctx c, JsonObject d, JsonObject body)
    {
        if (Http.Str(body, "rank_id") is not { } rankId) return null;
        var rank = Store.Find(c.S.Col($"/projects/{Http.Str(d, "project_id")}/ranks"), "rank_id", rankId);
        if (rank is null) return Http.NotFound("rank " + rankId);
        d["rank_name"] = Http.Str(rank, "name");
        return null;
    }

    /// <summary>POST roles/{id}/members {gmails}: adds the role to each listed member.</summary>
    public static IResult RoleAssign(Ctx c, List<JsonObject> col, JsonObject role, JsonObject body)
    {
        var roleId = Http.Str(role, "role_id")!;
        var members = c.S.Col($"/projects/{Http.Str(role, "project_id")}/members");
        var gmails = (body["gmails"] as JsonArray ?? new JsonArray()).Select(g => g?.GetValue<string>() ?? "").ToList();
        foreach (var gmail in gmails)
        {
            var m = Store.Find(members, "gmail", gmail);
            if (m is null) return Http.NotFound("member " + gmail);
            var ids = m["custom_role_ids"] as JsonArray ?? (JsonArray)(m["custom_role_ids"] = new JsonArray());
            if (!ids.Any(i => i?.GetValue<string>() == roleId)) ids.Add(roleId);
        }
        return Http.Data(new JsonObject { ["role_id"] = roleId, ["gmails"] = Http.Arr(gmails.Select(g => (JsonNode)g)) });
    }

    /// <summary>Plaintext secrets never stay on the item: they are kept aside and reported as has_*.</summary>
    public static IResult? VaultSecrets(Ctx c, JsonObject item, JsonObject body)
    {
        var id = Http.Str(item, "vault_item_id")!;
        if (!c.S.Secrets.TryGetValue(id, out var secrets)) c.S.Secrets[id] = secrets = new JsonObject();
        foreach (var (field, key) in new[] { ("password", "password"), ("otp_secret", "otp") })
        {
            if (body.ContainsKey(field)) secrets[key] = body[field]?.DeepClone();
            body.Remove(field);
            item.Remove(field);
        }
        item["has_password"] = !string.IsNullOrEmpty(Http.Str(secrets, "password"));
        item["has_totp"] = !string.IsNullOrEmpty(Http.Str(secrets, "otp"));
        return null;
    }

    public static JsonObject? VaultView(Ctx c, JsonObject item)
    {
        var mine = Http.Eq(Http.Str(item, "owner_gmail"), c.Caller);
        var shared = (item["shared_with_gmails"] as JsonArray)?.Any(g => Http.Eq(g?.GetValue<string>(), c.Caller)) == true;
        if (!mine && (Http.Str(item, "visibility") == "PRIVATE" || (Http.Str(item, "visibility") == "RESTRICTED" && !shared))) return null;
        var view = (JsonObject)item.DeepClone();
        view["is_mine"] = mine;
        return view;
    }

    public static IResult VaultMove(Ctx c, List<JsonObject> col, JsonObject item, JsonObject body)
    {
        var target = Http.Str(body, "target_project_id");
        if (target is null || c.S.Project(target) is null) return Http.NotFound("Project " + target);
        col.Remove(item);
        item["project_id"] = target;
        item["updated_at"] = c.Now;
        c.S.Col($"/projects/{target}/vault").Add(item);
        return Http.Data(new JsonObject { ["vault_item_id"] = Http.Str(item, "vault_item_id"), ["project_id"] = target });
    }

    /// <summary>POST vault/{id}/access {field, action}: the secret (REVEAL/COPY) or its current TOTP code.</summary>
    public static IResult VaultAccess(Ctx c, List<JsonObject> col, JsonObject item, JsonObject body)
    {
        var field = Http.Str(body, "field") ?? "password";
        var action = Http.Str(body, "action") ?? "REVEAL";
        var secret = c.S.Secrets.TryGetValue(Http.Str(item, "vault_item_id")!, out var s) ? Http.Str(s, field) : null;
        if (string.IsNullOrEmpty(secret)) return Http.NotFound($"{field} of vault item");
        var value = action == "TOTP" ? Totp(secret) : secret;
        if (value is null) return Invalid("otp secret is not base32");
        return Http.Data(new JsonObject { ["vault_item_id"] = Http.Str(item, "vault_item_id"), ["field"] = field, ["action"] = action, ["value"] = value });
    }

    /// <summary>RFC 6238 code (SHA-1, 6 digits, 30 s) of a base32 secret.</summary>
    static string? Totp(string base32)
    {
        var bits = 0; var acc = 0; var bytes = new List<byte>();
        foreach (var ch in base32.ToUpperInvariant().TrimEnd('=').Replace(" ", ""))
        {
            var v = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".IndexOf(ch);
            if (v < 0) return null;
            acc = (acc << 5) | v; bits += 5;
            if (bits >= 8) { bytes.Add((byte)(acc >> (bits - 8))); bits -= 8; }
        }
        var counter = BitConverter.GetBytes(DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30);
        if (BitConverter.IsLittleEndian) Array.Reverse(counter);
        var hash = HMACSHA1.HashData(bytes.ToArray(), counter);
        var o = hash[^1] & 0xf;
        var code = ((hash[o] & 0x7f) << 24 | hash[o + 1] << 16 | hash[o + 2] << 8 | hash[o + 3]) % 1_000_000;
        return code.ToString("D6");
    }

    /// <summary>Blog posts and case studies: slug from the title, published_at on publish.</summary>
    public static IResult? Publishable(Ctx c, JsonObject item, JsonObject body)
    {
        if (Http.Str(body, "title") is { } title)
            item["slug"] = string.Join('-', new string(title.ToLowerInvariant().Select(ch => char.IsLetterOrDigit(ch) ? ch : ' ').ToArray())
                .Split(' ', StringSplitOptions.RemoveEmptyEntries));
        if (Http.Str(body, "status") == "PUBLISHED" && item["published_at"] is null) item["published_at"] = c.Now;
        return null;
    }

    /// <summary>GET /calendar/events?from=&amp;to=: events that overlap the range.</summary>
    public static bool InRange(Ctx c, JsonObject e)
    {
        static DateTimeOffset? At(string? s) => DateTimeOffset.TryParse(s, out var d) ? d : null;
        var (from, to) = (At(c.Query("from")), At(c.Query("to")));
        return (from is null || At(Http.Str(e, "end_at")) >= from) && (to is null || At(Http.Str(e, "start_at")) <= to);
    }

    /// <summary>The caller's own employee row (created on first read), behind /employees/me.</summary>
    public static JsonObject Me(Ctx c)
    {
        var col = c.S.Col("/employees");
        var me = Store.Find(col, "gmail", c.Caller);
        if (me is null)
        {
            me = new JsonObject
            {
                ["gmail"] = c.Caller, ["name"] = c.CallerName, ["designation"] = "", ["role"] = "MEMBER",
                ["password_reset_req"] = false, ["created_at"] = c.Now, ["updated_at"] = c.Now,
            };
            col.Add(me);
        }
        return me;
    }

    public static IResult? InviteCreated(Ctx c, JsonObject inv, JsonObject body)
    {
        var projectId = Http.Str(inv, "project_id");
        var project = projectId is null ? null : c.S.Project(projectId);
        if (project is null) return Http.NotFound("Project " + projectId);
        inv["project_name"] = Http.Str(project, "name");
        NewToken(inv);
        return null;
    }

    static void NewToken(JsonObject inv)
    {
        inv["token"] = Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(16));
        inv["expires_at"] = DateTimeOffset.UtcNow.AddDays(7).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
    }

    public static IResult InviteRevoke(Ctx c, List<JsonObject> col, JsonObject inv, JsonObject body)
    {
        if (Http.Str(inv, "status") != "PENDING") return Http.Error(409, "Only a pending invite can be revoked", "conflict");
        inv["status"] = "REVOKED";
        inv["updated_at"] = c.Now;
        return Http.Data(inv);
    }

    public static IResult InviteResend(Ctx c, List<JsonObject> col, JsonObject inv, JsonObject body)
    {
        if (Http.Str(inv, "status") is "ACCEPTED" or "REVOKED") return Http.Error(409, "The invite is " + Http.Str(inv, "status"), "conflict");
        NewToken(inv);
        inv["status"] = "PENDING";
        inv["updated_at"] = c.Now;
        return Http.Data(inv);
    }

    /// <summary>Adds a notification for a recipient (and pushes it to their sockets).</summary>
    public static void Notify(Ctx c, string gmail, JsonObject n)
    {
        var route = Rest.Get("notification");
        var item = route.Defaults!(c);
        Http.Merge(item, n);
        item["notification_id"] = Http.NewId("ntf");
        item["gmail"] = gmail;
        item["actor_gmail"] = c.Caller;
        item["actor_name"] = c.CallerName;
        item["created_at"] = c.Now;
        c.S.Col("/notifications").Add(item);
        _ = c.Hub.SendToUser(gmail, new JsonObject { ["type"] = "notification", ["payload"] = item.DeepClone(), ["ts"] = Http.Ms() }.ToJsonString());
    }

    public static IResult NotificationRead(Ctx c, List<JsonObject> col, JsonObject n, JsonObject body)
    {
        n["read"] = true;
        n["read_at"] ??= c.Now;
        return Http.Data(n);
    }

    public static IResult? FileCreated(Ctx c, JsonObject f, JsonObject body)
    {
        if (Version(c, body) is not { } version) return Invalid("No uploaded object for key " + Http.Str(body, "key"));
        f["current_version"] = version;
        f["size"] = version["size"]?.DeepClone();
        return null;
    }

    /// <summary>POST files/{id}/replace {key, filename, size, content_type}: the old version goes to versions.</summary>
    public static IResult FileReplace(Ctx c, List<JsonObject> col, JsonObject f, JsonObject body)
    {
        if (Version(c, body) is not { } version) return Invalid("No uploaded object for key " + Http.Str(body, "key"));
        if (f["current_version"] is JsonObject old) ((JsonArray)(f["versions"] ??= new JsonArray())).Add(old.DeepClone());
        f["current_version"] = version;
        f["size"] = version["size"]?.DeepClone();
        f["updated_at"] = c.Now;
        return Http.Data(f);
    }

    static JsonObject? Version(Ctx c, JsonObject body)
    {
        var key = Http.Str(body, "key");
        if (key is null || !c.S.Objects.ContainsKey(key)) return null;
        return new JsonObject
        {
            ["key"] = key, ["filename"] = Http.Str(body, "filename"), ["size"] = body["size"]?.DeepClone(),
            ["content_type"] = Http.Str(body, "content_type") ?? c.S.Objects[key].ContentType, ["uploaded_by"] = c.Caller, ["uploaded_at"] = c.Now,
        };
    }
}

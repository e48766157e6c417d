// Plain in-memory stand-in for the remote TaldeLin Gateway, not a rebuild of the backend. This
// file: the /messages routes (conversations, members, messages, reactions, stars, blocks, state).
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace TaldeLin.Stubs.Gateway;

static class Chat
{
    const string Convs = "/messages/conversations";
    static string Members(string cid) => $"{Convs}/{cid}/members";
    static string Messages(string cid) => $"{Convs}/{cid}/messages";

    public static void Map(WebApplication app) => app.Map("/messages/{**rest}", (Func<HttpContext, Task<IResult>>)Handle);

    static async Task<IResult> Handle(HttpContext http)
    {
        var all = Http.Segments(http);
        var segs = all[1..];
        var method = http.Request.Method;
        var body = method is "POST" or "PATCH" or "PUT" ? await Http.Body(http) : new JsonObject();
        var c = Ctx.Of(http);
        lock (c.S.Gate)
        {
            if (segs is ["conversations", var target, _, ..] && Member(c, target, c.Caller) is null)
                return Http.NotFound("conversation " + target);
            if (method == "POST" && Presign.Mints(all[^1])) return Presign.Mint(c, all, body);
            if (method == "GET" && all[^1] == "download-url") return Presign.Download(c);
            return (method, segs) switch
            {
                ("GET", ["state"]) => State(c),
                ("GET", ["contacts"]) => Contacts(c),
                ("GET", ["presence"]) => Presence(c),
                ("GET", ["conversations"]) => Http.Data(Items(c.S.Col(Convs).Where(v => Member(c, Id(v), c.Caller) is not null)
                    .OrderByDescending(v => Http.Str(v["last_message"], "at") ?? Http.Str(v, "created_at"), StringComparer.Ordinal).Select(v => ListItem(c, v)))),
                ("POST", ["conversations"]) => Create(c, body),
                ("GET", ["starred"]) => Http.Data(Items(c.S.Col("/messages/starred/" + c.Caller).AsEnumerable().Reverse())),
                ("POST", ["block"]) => Block(c, body),
                ("GET", ["blocked"]) => Http.Data(new JsonObject { ["blocked_gmails"] = Http.Arr(Blocked(c, c.Caller).Select(g => (JsonNode)g)) }),
                (_, ["conversations", var cid, .. var rest]) when Store.Find(c.S.Col(Convs), "conversation_id", cid) is { } conv
                    && Member(c, cid, c.Caller) is { } me => InConversation(c, method, conv, me, rest, body),
                _ => Http.Error(404, $"No route for {method} /messages/{string.Join('/', segs)}", "not_found"),
            };
        }
    }

    static IResult InConversation(Ctx c, string method, JsonObject conv, JsonObject me, string[] s, JsonObject body) => (method, s) switch
    {
        ("GET", []) => Detail(c, conv),
        ("PATCH", []) => Update(c, conv, body),
        ("PATCH", ["mute" or "pin" or "archive"]) => Flag(c, conv, me, s[0] switch { "mute" => "muted", "pin" => "pinned", _ => "archived" }, body),
        ("POST", ["members"]) => AddMembers(c, conv, body),
        ("DELETE", ["members", var gmail]) => RemoveMember(c, conv, me, gmail),
        ("POST", ["leave"]) => RemoveMember(c, conv, me, c.Caller),
        ("POST", ["read"]) => MarkRead(c, conv, me, body),
        ("GET", ["messages"]) => Page(c, Visible(c, conv, me).ToList(), c.Query("before"), int.TryParse(c.Query("limit"), out var l) && l > 0 ? l : 50),
        ("POST", ["messages"]) => Send(c, conv, body),
        ("POST", ["messages", "forward"]) => Forward(c, conv, body),
        ("GET", ["messages", "search"]) => Search(c, conv, me),
        ("PATCH", ["messages", var mid]) => WithMessage(c, conv, mid, m => Edit(c, conv, m, body)),
        ("DELETE", ["messages", var mid]) => WithMessage(c, conv, mid, m => Delete(c, conv, me, m)),
        ("POST", ["messages", var mid, "reactions"]) => WithMessage(c, conv, mid, m => React(c, conv, m, body)),
        ("POST", ["messages", var mid, "star"]) => WithMessage(c, conv, mid, m => Star(c, conv, m, body)),
        _ => Http.Error(404, $"No route for {method} {string.Join('/', s)} in a conversation", "not_found"),
    };

    static string Id(JsonObject conv) => Http.Str(conv, "conversation_id")!;
    static JsonObject? Member(Ctx c, string cid, string gmail) => Store.Find(c.S.Col(Members(cid)), "gmail", gmail);
    static JsonObject Items(IEnumerable<JsonNode> items) => new() { ["items"] = Http.Arr(items), ["next_cursor"] = null };
    static IResult Invalid(string message) => Http.Error(400, message, "validation_error");
    static bool True(JsonNode? n) => n is JsonValue v && v.TryGetValue<bool>(out var b) && b;
    static List<string> Strings(JsonNode? n) => (n as JsonArray ?? new JsonArray()).Select(x => x?.GetValue<string>() ?? "").Where(x => x.Length > 0).ToList();
    static List<string> Blocked(Ctx c, string gmail) => c.S.Col("/messages/blocked/" + gmail).Select(b => Http.Str(b, "gmail")!).ToList();

    /// <summary>Same id the Core computes: "dm_" + first 24 hex of sha256("a|b"), lowercased and ordinal-sorted.</summary>
    static string DmId(string a, string b)
    {
        var pair = new[] { a.ToLowerInvariant(), b.ToLowerInvariant() };
        Array.Sort(pair, StringComparer.Ordinal);
        return "dm_" + Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes($"{pair[0]}|{pair[1]}")))[..24];
    }

    static IResult Create(Ctx c, JsonObject body)
    {
        var kind = Http.Str(body, "kind");
        var others = Strings(body["member_gmails"]).Where(g => !Http.Eq(g, c.Caller)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        if (kind == "DM" && others.Count != 1) return Invalid("A DM has exactly one other member");
        if (kind == "DM" && (Blocked(c, others[0]).Any(g => Http.Eq(g, c.Caller)) || Blocked(c, c.Caller).Any(g => Http.Eq(g, others[0]))))
            return Http.Error(403, "This user cannot be messaged", "blocked");
        var cid = kind == "DM" ? DmId(c.Caller, others[0]) : Http.NewId("conv");
        if (Store.Find(c.S.Col(Convs), "conversation_id", cid) is { } existing) return Http.Data(existing);
        var conv = new JsonObject
        {
            ["conversation_id"] = cid, ["kind"] = kind, ["name"] = Http.Str(body, "name") ?? (kind == "GROUP" ? "Group" : null),
            ["description"] = "", ["project_id"] = Http.Str(body, "project_id"), ["created_by"] = c.Caller,
            ["member_count"] = others.Count + 1, ["created_at"] = c.Now, ["updated_at"] = c.Now,
        };
        c.S.Col(Convs).Add(conv);
        AddMember(c, cid, c.Caller, kind == "GROUP" ? "OWNER" : "MEMBER");
        foreach (var g in others) AddMember(c, cid, g, "MEMBER");
        return Http.Data(conv, 201);
    }

    static void AddMember(Ctx c, string cid, string gmail, string role) => c.S.Col(Members(cid)).Add(new JsonObject
    {
        ["conversation_id"] = cid, ["gmail"] = gmail, ["role"] = role, ["joined_at"] = c.Now,
        ["name"] = Http.Str(Store.Find(c.S.Col("/employees"), "gmail", gmail), "name") ?? (Http.Eq(gmail, c.Caller) ? c.CallerName : gmail.Split('@')[0]),
        ["muted"] = false, ["pinned"] = false, ["archived"] = false, ["hidden_message_ids"] = new JsonArray(),
    });

    static IEnumerable<JsonObject> Visible(Ctx c, JsonObject conv, JsonObject me)
    {
        var hidden = Strings(me["hidden_message_ids"]);
        return c.S.Col(Messages(Id(conv))).Where(m => !hidden.Contains(Http.Str(m, "message_id")!));
    }

    static int Unread(Ctx c, JsonObject conv, JsonObject me)
    {
        var visible = Visible(c, conv, me).ToList();
        var read = visible.FindIndex(m => Http.Str(m, "message_id") == Http.Str(me, "last_read_msg_id"));
        return visible.Skip(read + 1).Count(m => !Http.Eq(Http.Str(m, "sender_gmail"), c.Caller) && Http.Str(m, "kind") != "deleted");
    }

    static JsonObject ListItem(Ctx c, JsonObject conv)
    {
        var me = Member(c, Id(conv), c.Caller)!;
        var item = (JsonObject)conv.DeepClone();
        item["unread_count"] = Unread(c, conv, me);
        foreach (var f in new[] { "muted", "pinned", "archived" }) item[f] = True(me[f]);
        item["last_message_at"] = Http.Str(conv["last_message"], "at");
        item["members"] = Http.Arr(c.S.Col(Members(Id(conv))));
        return item;
    }

    static IResult Detail(Ctx c, JsonObject conv) =>
        Http.Data(new JsonObject { ["conversation"] = conv.DeepClone(), ["members"] = Http.Arr(c.S.Col(Members(Id(conv)))) });

    static IResult Update(Ctx c, JsonObject conv, JsonObject body)
    {
        if (Http.Str(conv, "kind") != "GROUP") return Invalid("Only a group conversation can be renamed");
        foreach (var f in new[] { "name", "description", "photo_url" })
            if (Http.Str(body, f) is { } v) conv[f] = v;
        conv["updated_at"] = c.Now;
        return Http.Data(conv);
    }

    static IResult Flag(Ctx c, JsonObject conv, JsonObject me, string flag, JsonObject body)
    {
        me[flag] = True(body[flag]);
        return Http.Data(new JsonObject { ["conversation_id"] = Id(conv), [flag] = True(me[flag]) });
    }

    static IResult AddMembers(Ctx c, JsonObject conv, JsonObject body)
    {
        if (Http.Str(conv, "kind") != "GROUP") return Invalid("Members are added to a group only");
        var added = Strings(body["member_gmails"]).Where(g => Member(c, Id(conv), g) is null).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        foreach (var g in added) AddMember(c, Id(conv), g, "MEMBER");
        conv["member_count"] = c.S.Col(Members(Id(conv))).Count;
        conv["updated_at"] = c.Now;
        return Http.Data(new JsonObject { ["conversation_id"] = Id(conv), ["member_gmails"] = Http.Arr(added.Select(g => (JsonNode)g)) });
    }

    /// <summary>DELETE members/{gmail} (owner, or anyone for themself) and POST leave.</summary>
    static IResult RemoveMember(Ctx c, JsonObject conv, JsonObject me, string gmail)
    {
        if (Http.Str(conv, "kind") != "GROUP") return Invalid("A DM has no members to remove");
        var self = Http.Eq(gmail, c.Caller);
        if (!self && Http.Str(me, "role") != "OWNER") return Http.Error(403, "Only the owner removes members", "forbidden");
        var members = c.S.Col(Members(Id(conv)));
        if (Store.Find(members, "gmail", gmail) is not { } gone) return Http.NotFound("member " + gmail);
        members.Remove(gone);
        if (Http.Str(gone, "role") == "OWNER" && members.Count > 0 && !members.Any(m => Http.Str(m, "role") == "OWNER")) members[0]["role"] = "OWNER";
        conv["member_count"] = members.Count;
        conv["updated_at"] = c.Now;
        return Http.Data(new JsonObject { ["conversation_id"] = Id(conv), ["gmail"] = gmail });
    }

    static IResult MarkRead(Ctx c, JsonObject conv, JsonObject me, JsonObject body)
    {
        var mid = Http.Str(body, "message_id");
        if (mid is null || Store.Find(c.S.Col(Messages(Id(conv))), "message_id", mid) is null) return Http.NotFound("message " + mid);
        me["last_read_msg_id"] = mid;
        me["last_active_at"] = c.Now;
        return Http.Data(new JsonObject { ["conversation_id"] = Id(conv), ["message_id"] = mid, ["unread_count"] = Unread(c, conv, me) });
    }

    /// <summary>Oldest to newest; ?before= is a message id, next_cursor the oldest id of this page when older ones exist.</summary>
    static IResult Page(Ctx c, List<JsonObject> messages, string? before, int limit)
    {
        var end = before is null ? messages.Count : messages.FindIndex(m => Http.Str(m, "message_id") == before);
        if (end < 0) return Http.NotFound("message " + before);
        var start = Math.Max(0, end - limit);
        var page = messages.GetRange(start, end - start);
        return Http.Data(new JsonObject { ["items"] = Http.Arr(page), ["next_cursor"] = start > 0 ? Http.Str(page[0], "message_id") : null });
    }

    static IResult Send(Ctx c, JsonObject conv, JsonObject body)
    {
        var (clientId, text) = (Http.Str(body, "client_id"), Http.Str(body, "body") ?? "");
        var messages = c.S.Col(Messages(Id(conv)));
        if (messages.FirstOrDefault(m => Http.Str(m, "client_id") == clientId && Http.Eq(Http.Str(m, "sender_gmail"), c.Caller)) is { } same)
            return Http.Data(same);
        if (Http.Str(conv, "kind") == "DM" && c.S.Col(Members(Id(conv))).Any(m => Blocked(c, Http.Str(m, "gmail")!).Any(g => Http.Eq(g, c.Caller)) || Blocked(c, c.Caller).Any(g => Http.Eq(g, Http.Str(m, "gmail")))))
            return Http.Error(403, "This user cannot be messaged", "blocked");
        var msg = NewMessage(c, conv, clientId!, text, body["attachments"], body["mentions"]);
        if (body["reply_to"] is { } reply)
        {
            var rid = Http.Str(reply, "message_id");
            if (Store.Find(messages, "message_id", rid ?? "") is not { } quoted) return Http.NotFound("message " + rid);
            msg["reply_to"] = new JsonObject { ["message_id"] = rid, ["sender_gmail"] = Http.Str(quoted, "sender_gmail"), ["preview"] = Http.Str(quoted, "body") ?? "" };
        }
        return Posted(c, conv, msg);
    }

    static JsonObject NewMessage(Ctx c, JsonObject conv, string clientId, string text, JsonNode? attachments, JsonNode? mentions) => new()
    {
        ["conversation_id"] = Id(conv), ["message_id"] = Http.NewId("msg"), ["client_id"] = clientId, ["sender_gmail"] = c.Caller,
        ["kind"] = "text", ["body"] = text, ["mentions"] = mentions?.DeepClone() ?? new JsonArray(),
        ["attachments"] = attachments?.DeepClone() ?? new JsonArray(), ["reactions"] = new JsonObject(), ["created_at"] = c.Now,
    };

    static IResult Posted(Ctx c, JsonObject conv, JsonObject msg)
    {
        c.S.Col(Messages(Id(conv))).Add(msg);
        var text = Http.Str(msg, "body") ?? "";
        conv["last_message"] = new JsonObject
            { ["message_id"] = Http.Str(msg, "message_id"), ["preview"] = text[..Math.Min(80, text.Length)], ["sender_gmail"] = c.Caller, ["at"] = c.Now };
        conv["updated_at"] = c.Now;
        Member(c, Id(conv), c.Caller)!["last_read_msg_id"] = Http.Str(msg, "message_id");
        Push(c, conv, "message", msg);
        return Http.Data(msg, 201);
    }

    /// <summary>POST {target}/messages/forward {source_conversation_id, source_message_id}.</summary>
    static IResult Forward(Ctx c, JsonObject target, JsonObject body)
    {
        var sourceId = Http.Str(body, "source_conversation_id");
        var mid = Http.Str(body, "source_message_id");
        var source = sourceId is null || Member(c, sourceId, c.Caller) is null ? null : Store.Find(c.S.Col(Messages(sourceId)), "message_id", mid ?? "");
        if (source is null || Http.Str(source, "kind") == "deleted") return Http.NotFound("message " + mid);
        var msg = NewMessage(c, target, Http.NewId("fwd"), Http.Str(source, "body") ?? "", source["attachments"], null);
        msg["forwarded_from"] = new JsonObject { ["conversation_id"] = sourceId, ["message_id"] = mid, ["sender_gmail"] = Http.Str(source, "sender_gmail") };
        return Posted(c, target, msg);
    }

    static IResult Search(Ctx c, JsonObject conv, JsonObject me)
    {
        var q = c.Query("q") ?? "";
        var hits = Visible(c, conv, me).Where(m => Http.Str(m, "kind") != "deleted" && (Http.Str(m, "body") ?? "").Contains(q, StringComparison.OrdinalIgnoreCase)).Reverse().ToList();
        return Rest.Page(c, hits, "message_id");
    }

    static IResult WithMessage(Ctx c, JsonObject conv, string mid, Func<JsonObject, IResult> f) =>
        Store.Find(c.S.Col(Messages(Id(conv))), "message_id", mid) is { } m ? f(m) : Http.NotFound("message " + mid);

    static IResult Edit(Ctx c, JsonObject conv, JsonObject msg, JsonObject body)
    {
        if (!Http.Eq(Http.Str(msg, "sender_gmail"), c.Caller)) return Http.Error(403, "Only the sender edits a message", "forbidden");
        if (Http.Str(msg, "kind") == "deleted") return Http.Error(409, "The message was deleted", "conflict");
        msg["body"] = Http.Str(body, "body");
        if (body["mentions"] is { } mentions) msg["mentions"] = mentions.DeepClone();
        msg["edited_at"] = c.Now;
        Push(c, conv, "message_edited", msg);
        return Http.Data(msg);
    }

    /// <summary>?scope=me (default) hides it for the caller; everyone (sender only) turns it into a deleted message.</summary>
    static IResult Delete(Ctx c, JsonObject conv, JsonObject me, JsonObject msg)
    {
        if (c.Query("scope") is not ("everyone"))
        {
            ((JsonArray)(me["hidden_message_ids"] ??= new JsonArray())).Add(Http.Str(msg, "message_id"));
            return Http.Data(msg);
        }
        if (!Http.Eq(Http.Str(msg, "sender_gmail"), c.Caller)) return Http.Error(403, "Only the sender deletes for everyone", "forbidden");
        msg["kind"] = "deleted";
        msg["body"] = "";
        msg["attachments"] = new JsonArray();
        msg["mentions"] = new JsonArray();
        msg["deleted_at"] = c.Now;
        Push(c, conv, "message_deleted", msg);
        return Http.Data(msg);
    }

    static IResult React(Ctx c, JsonObject conv, JsonObject msg, JsonObject body)
    {
        var emoji = Http.Str(body, "emoji")!;
        var reactions = msg["reactions"] as JsonObject ?? (JsonObject)(msg["reactions"] = new JsonObject());
        var who = Strings(reactions[emoji]).Where(g => !Http.Eq(g, c.Caller)).ToList();
        if (Http.Str(body, "op") != "remove") who.Add(c.Caller);
        if (who.Count == 0) reactions.Remove(emoji);
        else reactions[emoji] = Http.Arr(who.Select(g => (JsonNode)g));
        Push(c, conv, "reaction", msg);
        return Http.Data(new JsonObject { ["message_id"] = Http.Str(msg, "message_id"), ["reactions"] = reactions.DeepClone() });
    }

    static IResult Star(Ctx c, JsonObject conv, JsonObject msg, JsonObject body)
    {
        var stars = c.S.Col("/messages/starred/" + c.Caller);
        var mid = Http.Str(msg, "message_id")!;
        stars.RemoveAll(s => Http.Str(s, "message_id") == mid);
        var add = Http.Str(body, "op") != "remove";
        if (add)
            stars.Add(new JsonObject
            {
                ["conversation_id"] = Id(conv), ["message_id"] = mid, ["sender_gmail"] = Http.Str(msg, "sender_gmail"),
                ["preview"] = Http.Str(msg, "body") is { } b ? b[..Math.Min(80, b.Length)] : "", ["starred_at"] = c.Now,
            });
        return Http.Data(new JsonObject { ["message_id"] = mid, ["starred"] = add });
    }

    static IResult Block(Ctx c, JsonObject body)
    {
        var gmail = Http.Str(body, "gmail")!;
        var blocks = c.S.Col("/messages/blocked/" + c.Caller);
        blocks.RemoveAll(b => Http.Eq(Http.Str(b, "gmail"), gmail));
        var block = Http.Str(body, "op") != "unblock";
        if (block) blocks.Add(new JsonObject { ["gmail"] = gmail, ["blocked_at"] = c.Now });
        return Http.Data(new JsonObject { ["gmail"] = gmail, ["blocked"] = block });
    }

    /// <summary>One EmployeeConv row per conversation of the caller.</summary>
    static IResult State(Ctx c) => Http.Data(Items(c.S.Col(Convs).Select(conv => (conv, me: Member(c, Id(conv), c.Caller))).Where(x => x.me is not null)
        .Select(x => new JsonObject
        {
            ["conversation_id"] = Id(x.conv), ["unread_count"] = Unread(c, x.conv, x.me!),
            ["last_message_at"] = Http.Str(x.conv["last_message"], "at") ?? Http.Str(x.conv, "created_at"),
            ["muted"] = True(x.me!["muted"]), ["pinned"] = True(x.me!["pinned"]), ["archived"] = True(x.me!["archived"]),
            ["hidden_message_ids"] = x.me!["hidden_message_ids"]?.DeepClone() ?? new JsonArray(),
        })));

    /// <summary>Everyone sharing a project with the caller, plus the employees.</summary>
    static IResult Contacts(Ctx c)
    {
        var contacts = new Dictionary<string, JsonObject>(StringComparer.OrdinalIgnoreCase);
        JsonObject Contact(string gmail) => contacts.TryGetValue(gmail, out var x) ? x : contacts[gmail] = new JsonObject
        {
            ["gmail"] = gmail, ["name"] = Http.Str(Store.Find(c.S.Col("/employees"), "gmail", gmail), "name") ?? gmail.Split('@')[0],
            ["designation"] = Http.Str(Store.Find(c.S.Col("/employees"), "gmail", gmail), "designation") ?? "", ["projects"] = new JsonArray(),
        };
        foreach (var p in c.S.Col("/projects"))
        {
            var pid = Http.Str(p, "project_id")!;
            if (!c.S.IsMember(pid, c.Caller)) continue;
            foreach (var m in c.S.Col($"/projects/{pid}/members").Where(m => !Http.Eq(Http.Str(m, "gmail"), c.Caller)))
                ((JsonArray)Contact(Http.Str(m, "gmail")!)["projects"]!).Add(new JsonObject { ["project_id"] = pid, ["name"] = Http.Str(p, "name") });
        }
        foreach (var e in c.S.Col("/employees").Where(e => !Http.Eq(Http.Str(e, "gmail"), c.Caller))) Contact(Http.Str(e, "gmail")!);
        return Http.Data(Items(contacts.Values));
    }

    static IResult Presence(Ctx c) => Http.Data(Items((c.Query("gmails") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries)
        .Select(g => new JsonObject { ["gmail"] = g, ["online"] = c.Hub.IsOnline(g), ["last_active_at"] = c.Hub.LastSeen(g) })));

    /// <summary>Pushes a chat frame to every member's sockets.</summary>
    static void Push(Ctx c, JsonObject conv, string ev, JsonObject msg)
    {
        var frame = new JsonObject
        {
            ["type"] = "chat", ["payload"] = new JsonObject { ["event"] = ev, ["conversation_id"] = Id(conv), ["message"] = msg.DeepClone() }, ["ts"] = Http.Ms(),
        }.ToJsonString();
        foreach (var m in c.S.Col(Members(Id(conv)))) _ = c.Hub.SendToUser(Http.Str(m, "gmail")!, frame);
    }
}

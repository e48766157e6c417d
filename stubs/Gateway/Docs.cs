// Plain in-memory stand-in for the remote TaldeLin Gateway, not a rebuild of the backend. This
// file: the document rules (spaces, versions, history, restore, move, duplicate, link, comment edits).
using System.Text.Json.Nodes;

namespace TaldeLin.Stubs.Gateway;

static class Docs
{
    static string PathOf(Dictionary<string, string> vars) =>
        vars.TryGetValue("project_id", out var p) ? $"/projects/{p}/docs"
        : vars.TryGetValue("space_id", out var s) ? $"/docs/spaces/{s}/docs" : "/docs/company-wiki";

    static (string Id, string Kind) Space(Dictionary<string, string> vars) =>
        vars.TryGetValue("project_id", out var p) ? (p, "PROJECT") : vars.TryGetValue("space_id", out var s) ? (s, "SPACE") : ("company-wiki", "WIKI");

    public static IResult? Created(Ctx c, JsonObject doc, JsonObject body)
    {
        (doc["space_id"], doc["space_kind"]) = Space(c.Vars);
        return null;
    }

    /// <summary>Before a PATCH merges: the old title/content becomes a version, each changed field a history row.</summary>
    public static IResult? Updated(Ctx c, JsonObject doc, JsonObject body)
    {
        if (Http.Str(body, "title") is { } t && t != Http.Str(doc, "title") || Http.Str(body, "content") is { } x && x != Http.Str(doc, "content"))
            PushVersion(c, doc);
        foreach (var field in new[] { "title", "content", "status" })
            if (Http.Str(body, field) is { } now && now != Http.Str(doc, field))
                History(c, doc, field, Http.Str(doc, field), now);
        return null;
    }

    static void PushVersion(Ctx c, JsonObject doc) =>
        ((JsonArray)(doc["versions"] ??= new JsonArray())).Add(new JsonObject
            { ["title"] = Http.Str(doc, "title") ?? "", ["content"] = Http.Str(doc, "content") ?? "", ["edited_by"] = c.Caller, ["edited_at"] = c.Now });

    static void History(Ctx c, JsonObject doc, string field, string? before, string? after) =>
        c.S.Col($"{PathOf(c.Vars)}/{Http.Str(doc, "doc_id")}/history").Add(new JsonObject
        {
            ["history_id"] = Http.NewId("hist"), ["doc_id"] = Http.Str(doc, "doc_id"), ["field"] = field,
            ["previous_value"] = before, ["new_value"] = after,
            ["changed_by"] = new JsonObject { ["gmail"] = c.Caller, ["name"] = c.CallerName }, ["created_at"] = c.Now,
        });

    public static IResult Versions(Ctx c, JsonObject doc) => Http.Raw((doc["versions"] as JsonArray ?? new JsonArray()).OfType<JsonNode>());

    public static IResult Restore(Ctx c, List<JsonObject> col, JsonObject doc, JsonObject body)
    {
        var versions = doc["versions"] as JsonArray ?? new JsonArray();
        var index = body["version_index"] is JsonValue v && v.TryGetValue<int>(out var i) ? i : -1;
        if (index < 0 || index >= versions.Count) return Http.Error(400, "version_index is out of range", "validation_error");
        var version = (JsonObject)versions[index]!;
        var (title, content) = (Http.Str(version, "title"), Http.Str(version, "content"));
        PushVersion(c, doc);
        History(c, doc, "content", Http.Str(doc, "content"), content);
        doc["title"] = title;
        doc["content"] = content;
        doc["updated_at"] = c.Now;
        return Http.Data(doc);
    }

    /// <summary>PATCH move {parent_id (null = root), target_project_id?}.</summary>
    public static IResult Move(Ctx c, List<JsonObject> col, JsonObject doc, JsonObject body)
    {
        var (destPath, vars) = Destination(c, body);
        if (destPath is null) return Http.NotFound("Project " + Http.Str(body, "target_project_id"));
        doc["parent_id"] = body["parent_id"]?.DeepClone();
        doc["updated_at"] = c.Now;
        if (destPath != PathOf(c.Vars))
        {
            col.Remove(doc);
            (doc["space_id"], doc["space_kind"]) = Space(vars);
            c.S.Col(destPath).Add(doc);
        }
        return Http.Data(doc);
    }

    /// <summary>POST duplicate {parent_id?, target_project_id?}: a copy with a new id, in place or in another project.</summary>
    public static IResult Duplicate(Ctx c, List<JsonObject> col, JsonObject doc, JsonObject body)
    {
        var (destPath, vars) = Destination(c, body);
        if (destPath is null) return Http.NotFound("Project " + Http.Str(body, "target_project_id"));
        var copy = (JsonObject)doc.DeepClone();
        if (body.ContainsKey("parent_id")) copy["parent_id"] = body["parent_id"]?.DeepClone();
        else if (destPath != PathOf(c.Vars)) copy["parent_id"] = null;
        copy["doc_id"] = Http.NewId("doc");
        copy["title"] = Http.Str(doc, "title") + " (copy)";
        copy["versions"] = new JsonArray();
        copy["owner_gmail"] = c.Caller;
        copy["owner_name"] = c.CallerName;
        copy["created_at"] = c.Now;
        copy["updated_at"] = c.Now;
        (copy["space_id"], copy["space_kind"]) = Space(vars);
        c.S.Col(destPath).Add(copy);
        return Http.Data(copy, 201);
    }

    /// <summary>POST link {parent_id?, target_project_id}: a LINK doc in the target project pointing here.</summary>
    public static IResult Link(Ctx c, List<JsonObject> col, JsonObject doc, JsonObject body)
    {
        var (destPath, vars) = Destination(c, body);
        if (destPath is null) return Http.NotFound("Project " + Http.Str(body, "target_project_id"));
        var (spaceId, kind) = Space(c.Vars);
        var link = Rest.Get("doc").Defaults!(c);
        link["doc_id"] = Http.NewId("doc");
        link["type"] = "LINK";
        link["is_link"] = true;
        link["title"] = Http.Str(doc, "title");
        link["parent_id"] = body["parent_id"]?.DeepClone();
        link["linked_source"] = new JsonObject { ["doc_id"] = Http.Str(doc, "doc_id"), ["space_id"] = spaceId, ["space_kind"] = kind };
        link["created_at"] = c.Now;
        link["updated_at"] = c.Now;
        (link["space_id"], link["space_kind"]) = Space(vars);
        c.S.Col(destPath).Add(link);
        return Http.Data(link, 201);
    }

    static (string? Path, Dictionary<string, string> Vars) Destination(Ctx c, JsonObject body)
    {
        if (Http.Str(body, "target_project_id") is not { } target) return (PathOf(c.Vars), c.Vars);
        if (c.S.Project(target) is null) return (null, c.Vars);
        var vars = new Dictionary<string, string> { ["project_id"] = target };
        return (PathOf(vars), vars);
    }

    /// <summary>Before a comment PATCH merges: the old body goes to edit_history.</summary>
    public static IResult? CommentEdited(Ctx c, JsonObject comment, JsonObject body)
    {
        if (Http.Str(body, "body") is { } text && text != Http.Str(comment, "body"))
            ((JsonArray)(comment["edit_history"] ??= new JsonArray())).Add(new JsonObject
                { ["body"] = Http.Str(comment, "body"), ["edited_at"] = c.Now, ["edited_by"] = c.Caller });
        return null;
    }
}

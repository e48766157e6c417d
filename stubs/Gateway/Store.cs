// Plain in-memory stand-in for the remote TaldeLin Gateway, not a rebuild of the backend. This
// file: the state of one running instance (collections, object store, grants, per-caller documents).
using System.Text.Json.Nodes;

namespace TaldeLin.Stubs.Gateway;

sealed class Store
{
    /// <summary>One lock for all state; the stand-in serves tests, not load.</summary>
    public readonly object Gate = new();

    /// <summary>Collections by their concrete path, e.g. "/projects/p_1/members".</summary>
    private readonly Dictionary<string, List<JsonObject>> _cols = new(StringComparer.Ordinal);

    /// <summary>Object store behind /_s3: key → bytes and content type.</summary>
    public readonly Dictionary<string, (byte[] Bytes, string ContentType)> Objects = new(StringComparer.Ordinal);

    /// <summary>Granted features per email; empty unless a test calls GatewayApp.GrantEntitlement.</summary>
    public readonly Dictionary<string, HashSet<string>> Grants = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Per-caller singleton documents, keyed "email|path".</summary>
    public readonly Dictionary<string, JsonObject> Singletons = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Vault secrets kept out of the item: vault_item_id → {password, otp_secret}.</summary>
    public readonly Dictionary<string, JsonObject> Secrets = new(StringComparer.Ordinal);

    public List<JsonObject> Col(string path)
    {
        if (!_cols.TryGetValue(path, out var list)) _cols[path] = list = new();
        return list;
    }

    public static JsonObject? Find(List<JsonObject> col, string idField, string id) =>
        col.FirstOrDefault(i => Http.Eq(Http.Str(i, idField), id));

    public JsonObject? Project(string projectId) => Find(Col("/projects"), "project_id", projectId);

    public bool IsMember(string projectId, string gmail) =>
        Find(Col($"/projects/{projectId}/members"), "gmail", gmail) is not null;
}

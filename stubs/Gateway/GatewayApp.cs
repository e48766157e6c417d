// Plain in-memory stand-in for the remote TaldeLin Gateway (REST, /ws and a presigned object
// store), not a rebuild of the backend. This file: the entry point, bearer auth, the wire helpers
// and the calls a test makes on a running instance.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http.Features;

namespace TaldeLin.Stubs.Gateway;

public static class GatewayApp
{
    /// <summary>Builds the stand-in; pass <c>--urls http://127.0.0.1:0</c> for a free port.</summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Services.AddSingleton<Store>();
        builder.Services.AddSingleton<WsHub>();
        var app = builder.Build();
        app.UseWebSockets(new WebSocketOptions { KeepAliveInterval = TimeSpan.FromSeconds(30), KeepAliveTimeout = TimeSpan.FromSeconds(90) });
        app.Use(Authenticate);
        Special.Map(app);
        Chat.Map(app);
        Realtime.Map(app);
        app.Map("/{**path}", (Func<HttpContext, Task<IResult>>)Rest.Handle);
        return app;
    }

    /// <summary>The bound http base URL (no trailing slash), valid after StartAsync.</summary>
    public static string BaseUrl(WebApplication app)
    {
        var addresses = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses;
        return addresses.First(a => a.StartsWith("http://", StringComparison.Ordinal)).TrimEnd('/');
    }

    /// <summary>The WebSocket URL of <c>/ws</c> (no query), valid after StartAsync.</summary>
    public static string WsUrl(WebApplication app) => "ws" + BaseUrl(app)["http".Length..] + "/ws";

    /// <summary>Grants a feature to one user; the only way anything is ever granted.</summary>
    public static void GrantEntitlement(WebApplication app, string email, string feature)
    {
        var store = app.Services.GetRequiredService<Store>();
        lock (store.Gate)
        {
            if (!store.Grants.TryGetValue(email, out var set)) store.Grants[email] = set = new(StringComparer.Ordinal);
            set.Add(feature);
        }
    }

    /// <summary>The token of the newest pending invite for an email (what the invite mail would carry).</summary>
    public static string? InviteToken(WebApplication app, string email)
    {
        var store = app.Services.GetRequiredService<Store>();
        lock (store.Gate)
            return store.Col("/invites").LastOrDefault(i => Http.Eq(Http.Str(i, "invited_email"), email) && Http.Str(i, "status") == "PENDING") is { } inv
                ? Http.Str(inv, "token") : null;
    }

    /// <summary>Drops the open WebSockets of one email without a close handshake.</summary>
    public static Task<int> DropWebSockets(WebApplication app, string email) =>
        app.Services.GetRequiredService<WsHub>().Drop(email);

    private static Task Authenticate(HttpContext http, RequestDelegate next)
    {
        var path = http.Request.Path.Value ?? "";
        if (path.StartsWith("/_s3", StringComparison.Ordinal) || path is "/ws" || path is "/invites/validate" or "/invites/accept")
            return next(http);
        var header = http.Request.Headers.Authorization.ToString();
        var claims = header.StartsWith("Bearer ", StringComparison.Ordinal) ? Http.JwtPayload(header["Bearer ".Length..].Trim()) : null;
        if (claims?["email"] is not JsonValue v || v.GetValueKind() != JsonValueKind.String || string.IsNullOrEmpty(v.GetValue<string>()))
            return Http.Error(401, "Missing or invalid bearer token", "unauthorized").ExecuteAsync(http);
        var email = v.GetValue<string>();
        http.Items["caller"] = email;
        http.Items["caller_name"] = claims["name"] is JsonValue n && n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : email.Split('@')[0];
        return next(http);
    }
}

/// <summary>Per-request context of a generic handler.</summary>
sealed record Ctx(HttpContext Context, Store S, string Caller, string CallerName, string Now, Dictionary<string, string> Vars)
{
    public static Ctx Of(HttpContext http, Dictionary<string, string>? vars = null) => new(
        http, http.RequestServices.GetRequiredService<Store>(),
        http.Items["caller"] as string ?? "", http.Items["caller_name"] as string ?? "", Http.Now(), vars ?? new());
    public string Base => $"{Context.Request.Scheme}://{Context.Request.Host}";
    public string? Query(string name) => Context.Request.Query.TryGetValue(name, out var v) ? v.ToString() : null;
    public WsHub Hub => Context.RequestServices.GetRequiredService<WsHub>();
}

/// <summary>Wire conventions: {"data": X}, paged {"data":{"items","next_cursor"}}, bare arrays, {"error":{"message","code"}}.</summary>
static class Http
{
    public static IResult Json(JsonNode? node, int status = 200) =>
        Results.Content(node?.ToJsonString() ?? "null", "application/json", Encoding.UTF8, status);
    public static IResult Data(JsonNode? x, int status = 200) => Json(new JsonObject { ["data"] = x?.DeepClone() }, status);
    public static IResult Paged(IEnumerable<JsonNode> items, string? next = null) =>
        Data(new JsonObject { ["items"] = Arr(items), ["next_cursor"] = next });
    public static IResult Raw(IEnumerable<JsonNode> items) => Json(Arr(items));
    public static IResult Error(int status, string message, string code) =>
        Json(new JsonObject { ["error"] = new JsonObject { ["message"] = message, ["code"] = code } }, status);
    public static IResult NotFound(string what) => Error(404, what + " not found", "not_found");

    public static JsonArray Arr(IEnumerable<JsonNode?> items) => new(items.Select(i => i?.DeepClone()).ToArray());
    public static string Now() => DateTimeOffset.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
    public static long Ms() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    public static string NewId(string prefix) => prefix + "_" + Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(8));
    public static string? Str(JsonNode? o, string key) =>
        o is JsonObject obj && obj[key] is JsonValue v && v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : null;
    public static bool Eq(string? a, string? b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    /// <summary>Shallow merge; a null only clears a field whose current value is null or that is listed.</summary>
    public static void Merge(JsonObject target, JsonObject body, params string[] nullClears)
    {
        foreach (var (k, v) in body)
        {
            if (v is null && target[k] is not null && !nullClears.Contains(k)) continue;
            target[k] = v?.DeepClone();
        }
    }

    public static async Task<JsonObject> Body(HttpContext http)
    {
        using var reader = new StreamReader(http.Request.Body, Encoding.UTF8);
        var text = await reader.ReadToEndAsync();
        return string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text) as JsonObject ?? new JsonObject();
    }

    /// <summary>Path segments from the raw target, each unescaped (so %2F and %40 stay inside one segment).</summary>
    public static string[] Segments(HttpContext http)
    {
        var raw = http.Features.Get<IHttpRequestFeature>()?.RawTarget ?? http.Request.Path.Value ?? "";
        var q = raw.IndexOf('?');
        if (q >= 0) raw = raw[..q];
        return raw.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
    }

    public static JsonObject? JwtPayload(string token)
    {
        var parts = token.Split('.');
        if (parts.Length < 2) return null;
        try
        {
            var b64 = parts[1].Replace('-', '+').Replace('_', '/');
            b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
            return JsonNode.Parse(Convert.FromBase64String(b64)) as JsonObject;
        }
        catch (Exception e) when (e is FormatException or JsonException) { return null; }
    }
}

// Stands in for the Cognito user pool service itself (what the SDK's calls reach over the network).
// Its whole state lives in one JSON file named by TALDELIN_COGNITO_USERS, so every client, pool and
// process (the Gateway stand-in included) sees the same users, refresh tokens and reset codes:
//   { "users": [ { "email", "password", "name", "new_password_required" } ],
//     "refresh_tokens": { token: { "email", "client_id", "pool_id", "revoked" } },
//     "sessions": { id: { "email", "expires_at" } }, "reset_codes": { email: { "code", "expires_at" } } }
// Each change is one read-modify-write made while the file is held open with FileShare.None.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Amazon.CognitoIdentityProvider.Model;

namespace Amazon.CognitoIdentityProvider;

public static class LocalUserPool
{
    internal const string PathVariable = "TALDELIN_COGNITO_USERS";
    private const int TokenLifetimeSeconds = 3600;
    private static readonly JsonSerializerOptions Indented = new() { WriteIndented = true };

    internal static Task<T> RunAsync<T>(CancellationToken cancellationToken, Func<JsonObject, T> change)
    {
        cancellationToken.ThrowIfCancellationRequested();
        string path = Environment.GetEnvironmentVariable(PathVariable) is { Length: > 0 } set
            ? set
            : throw new AmazonCognitoIdentityProviderException($"{PathVariable} is not set: it names the users file of the Cognito stand-in.");
        return Task.FromResult(Update(path, change));
    }

    /// <summary>
    /// One read-modify-write of the users file at <paramref name="path"/>, made while the file is held
    /// open with FileShare.None; also used by the Gateway stand-in and the tests.
    /// </summary>
    public static T Update<T>(string path, Func<JsonObject, T> change)
    {
        path = Path.GetFullPath(path);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        for (int attempt = 0; ; attempt++)
        {
            FileStream stream;
            try
            {
                stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException) when (attempt < 400)
            {
                // Another writer holds the file: wait for its turn.
                Thread.Sleep(25);
                continue;
            }

            using (stream)
            {
                string text = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                JsonObject root = text.Trim().Length == 0 ? new JsonObject() : JsonNode.Parse(text)!.AsObject();
                T result = change(root);
                string updated = root.ToJsonString(Indented);
                if (updated != text)
                {
                    stream.SetLength(0);
                    stream.Write(Encoding.UTF8.GetBytes(updated));
                }
                return result;
            }
        }
    }

    internal static JsonObject FindUser(JsonObject root, string email) =>
        Users(root).OfType<JsonObject>().FirstOrDefault(u =>
            string.Equals((string?)u["email"], email, StringComparison.OrdinalIgnoreCase))
        ?? throw new UserNotFoundException("User does not exist.");

    internal static JsonObject CheckPassword(JsonObject root, string email, string password)
    {
        JsonObject user = FindUser(root, email);
        if ((string?)user["password"] != password)
        {
            throw new NotAuthorizedException("Incorrect username or password.");
        }
        return user;
    }

    internal static void SetPassword(JsonObject user, string password)
    {
        // The pool's password policy: at least 8 characters.
        if (password is not { Length: >= 8 })
        {
            throw new InvalidPasswordException("Password did not conform with policy: Password not long enough");
        }
        user["password"] = password;
    }

    internal static JsonObject Section(JsonObject root, string name) =>
        root[name] as JsonObject ?? (JsonObject)(root[name] = new JsonObject());

    internal static string NewSecret(int bytes) =>
        Convert.ToBase64String(RandomNumberGenerator.GetBytes(bytes)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    internal static long Now() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>Mints an id token for the user, plus a new recorded refresh token when asked.</summary>
    internal static AuthenticationResultType Issue(JsonObject root, JsonObject user, string poolId, string clientId, bool withRefreshToken)
    {
        string email = (string)user["email"]!;
        long now = Now();
        var claims = new JsonObject
        {
            ["sub"] = new Guid(SHA256.HashData(Encoding.UTF8.GetBytes(email.ToLowerInvariant())).AsSpan(0, 16)).ToString(),
            ["email"] = email,
            ["name"] = (string?)user["name"] ?? string.Empty,
            ["cognito:username"] = email,
            ["aud"] = clientId,
            ["iss"] = $"local-cognito/{poolId}",
            ["token_use"] = "id",
            ["iat"] = now,
            ["exp"] = now + TokenLifetimeSeconds,
        };
        var result = new AuthenticationResultType
        {
            IdToken = Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Base64Url(claims.ToJsonString()) + ".",
            ExpiresIn = TokenLifetimeSeconds,
        };
        if (withRefreshToken)
        {
            result.RefreshToken = NewSecret(48);
            Section(root, "refresh_tokens")[result.RefreshToken] = new JsonObject
            {
                ["email"] = email,
                ["client_id"] = clientId,
                ["pool_id"] = poolId,
                ["revoked"] = false,
            };
        }
        return result;
    }

    private static JsonArray Users(JsonObject root) =>
        root["users"] as JsonArray ?? (JsonArray)(root["users"] = new JsonArray());

    private static string Base64Url(string text) =>
        Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
}

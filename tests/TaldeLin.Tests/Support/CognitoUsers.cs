using System.Text.Json.Nodes;
using Amazon.CognitoIdentityProvider;

namespace TaldeLin.Tests.Support;

/// <summary>
/// The users file of the Cognito stand-in for this test process. On first use it points
/// TALDELIN_COGNITO_USERS (once per process) at a fresh temp file, deleted when the process exits.
/// Each user gets a unique email, and the file is only touched through the stand-in's own locked
/// update, so tests in parallel do not clash.
/// </summary>
public static class CognitoUsers
{
    public const string DefaultPassword = "Passw0rd-long";

    private static readonly Lazy<string> File = new(() =>
    {
        string path = Path.Combine(Path.GetTempPath(), $"taldelin-cognito-{Guid.NewGuid():N}.json");
        System.IO.File.WriteAllText(path, "{\"users\": []}");
        Environment.SetEnvironmentVariable("TALDELIN_COGNITO_USERS", path);
        AppDomain.CurrentDomain.ProcessExit += (_, _) => System.IO.File.Delete(path);
        return path;
    });

    /// <summary>The file's path; reading it also sets the environment variable.</summary>
    public static string FilePath => File.Value;

    /// <summary>Adds a user with a new unique email and returns that email.</summary>
    public static string Add(string password = DefaultPassword, bool newPasswordRequired = false, string name = "Test User")
    {
        string email = $"user-{Guid.NewGuid():N}@taldelin.test";
        Locked(root =>
        {
            var users = root["users"] as JsonArray ?? (JsonArray)(root["users"] = new JsonArray());
            users.Add(new JsonObject
            {
                ["email"] = email,
                ["password"] = password,
                ["name"] = name,
                ["new_password_required"] = newPasswordRequired,
            });
            return true;
        });
        return email;
    }

    /// <summary>The forgot-password code the stand-in stored for the email, or null.</summary>
    public static string? ResetCode(string email) =>
        Locked(root => (string?)root["reset_codes"]?[email.ToLowerInvariant()]?["code"]);

    private static T Locked<T>(Func<JsonObject, T> use) => LocalUserPool.Update(FilePath, use);
}

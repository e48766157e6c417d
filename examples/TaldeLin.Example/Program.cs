// The start: composes TaldeLin.Core as its desktop host does, signs in, lists the caller's projects and
// prints the realtime frames of one of them until stopped (Ctrl+C).
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Auth;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Config;
using TaldeLin.Core.Entitlements;
using TaldeLin.Core.Notifications;
using TaldeLin.Core.Realtime;
using TaldeLin.Core.Stores;

// A wrong argument count exits with 2 and a failed sign-in with 1; the only way to 0 is Ctrl+C
// after the realtime loop has started.
if (args.Length != 2)
{
    Console.Error.WriteLine("usage: TaldeLin.Example <email> <password>");
    return 2;
}

// An unset URL variable becomes an empty string, while an unset Cognito pool or client id stays
// null.
var config = new AppConfig
{
    HttpApiUrl = Environment.GetEnvironmentVariable("TALDELIN_API_URL") ?? "",
    WebSocketApiUrl = Environment.GetEnvironmentVariable("TALDELIN_WS_URL") ?? "",
    CognitoUserPoolId = Environment.GetEnvironmentVariable("TALDELIN_COGNITO_POOL_ID"),
    CognitoClientId = Environment.GetEnvironmentVariable("TALDELIN_COGNITO_CLIENT_ID"),
};

// The secure-storage factory hands the auth services a MemoryStorage, so saved tokens last only as
// long as this process.
var services = new ServiceCollection()
    .AddTaldeLinApi(config)
    .AddTaldeLinAuth(config, () => new MemoryStorage())
    .AddTaldeLinRealtime()
    .AddTaldeLinStores()
    .AddTaldeLinNotifications()
    .AddTaldeLinEntitlements();
using var provider = services.BuildServiceProvider();

var signIn = await provider.GetRequiredService<IAuthSession>().SignInReconcilingAsync(args[0], args[1]);
// Any result other than Succeeded is printed as it stands and ends the run, so nothing below runs
// without tokens.
if (signIn is not SignInResult.Succeeded succeeded)
{
    Console.Error.WriteLine($"Sign-in failed: {signIn}");
    return 1;
}

await provider.GetRequiredService<ITokenStore>().SaveAsync(succeeded.Tokens);
provider.GetRequiredService<TokenRefreshScheduler>().Start();
var session = await provider.GetRequiredService<IAuthSession>().LoadSessionAttributesAsync();
// When the loaded session is not Authenticated, the e-mail typed on the command line stands in for
// the claim.
var email = session is SessionResult.Authenticated authenticated ? authenticated.Claims["email"] : args[0];
provider.GetRequiredService<AuthStore>().User = new AuthUser(email);
Console.WriteLine($"Signed in as {email}");

var projects = provider.GetRequiredService<ProjectApi>();
// Only the first page of projects is read; when it is empty, one project is created and the list
// is fetched again, so the subscription below has a first project to use.
var page = await projects.List();
if (page.Items.Count == 0)
{
    await projects.Create(new ProjectCreateRequest { Name = "First project" });
    page = await projects.List();
}

foreach (var project in page.Items)
    Console.WriteLine($"project {project.ProjectId}  {project.Name}");

var ws = provider.GetRequiredService<WsClient>();
ws.OnStatus(status => Console.WriteLine($"ws {status}"));
ws.OnTask(message => Console.WriteLine($"task frame: {message.Event} {message.Payload}"));
ws.OnNotification(notification => Console.WriteLine($"notification: {notification.Title}"));
ws.OnChat(frame => Console.WriteLine($"chat frame: {frame}"));
using var subscription = ws.SubscribeProject(page.Items[0].ProjectId);

var stopped = new TaskCompletionSource();
// Setting Cancel keeps Ctrl+C from killing the process, so the await below finishes, the socket is
// disconnected and the using declarations dispose the subscription and provider on return.
Console.CancelKeyPress += (_, e) =>
{
    e.Cancel = true;
    // TrySetResult rather than SetResult, so a second Ctrl+C does not throw on the already
    // finished task.
    stopped.TrySetResult();
};
await stopped.Task;
ws.Disconnect();
return 0;

/// <summary>The host's secure store, kept in memory here.</summary>
sealed class MemoryStorage : ISecureStorage
{
    /// <summary>
    /// A concurrent dictionary lets calls on different threads read and write keys without a
    /// separate lock.
    /// </summary>
    private readonly ConcurrentDictionary<string, string> _values = new();

    /// <summary>
    /// A key that was never set, or was removed, gives null.
    /// </summary>
    public Task<string?> GetAsync(string key) => Task.FromResult(_values.GetValueOrDefault(key));

    public Task SetAsync(string key, string value)
    {
        _values[key] = value;
        return Task.CompletedTask;
    }

    /// <summary>
    /// Gives false when the key was not present.
    /// </summary>
    public bool Remove(string key) => _values.TryRemove(key, out _);

    public void RemoveAll() => _values.Clear();
}

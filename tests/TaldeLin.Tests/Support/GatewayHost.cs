using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Api;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Config;
using TaldeLin.Stubs.Gateway;
using TaldeLin.Tests.Auth;

namespace TaldeLin.Tests.Support;

/// <summary>
/// Class fixture: the Gateway stand-in started in process on a free 127.0.0.1 port, and users
/// composed as the host composes the library (AddTaldeLinApi + AddTaldeLinAuth, in-memory secure
/// storage) and signed in through the Cognito stand-in.
/// </summary>
public sealed class GatewayHost : IAsyncLifetime
{
    public WebApplication Gateway { get; private set; } = null!;

    /// <summary>The stand-in's base URL, no trailing slash.</summary>
    public string BaseUrl => GatewayApp.BaseUrl(Gateway);

    public async Task InitializeAsync()
    {
        _ = CognitoUsers.FilePath;
        Gateway = GatewayApp.Build(["--urls", "http://127.0.0.1:0"]);
        await Gateway.StartAsync();
    }

    public async Task DisposeAsync() => await Gateway.DisposeAsync();

    /// <summary>
    /// The host's composition against this stand-in (or <paramref name="apiUrl"/>, when given);
    /// <paramref name="more"/> adds further registrations.
    /// </summary>
    public ServiceProvider Compose(Action<IServiceCollection, AppConfig>? more = null, string? apiUrl = null)
    {
        var config = new AppConfig
        {
            CognitoUserPoolId = AuthHost.Config.CognitoUserPoolId,
            CognitoClientId = AuthHost.Config.CognitoClientId,
            HttpApiUrl = apiUrl ?? BaseUrl,
            WebSocketApiUrl = GatewayApp.WsUrl(Gateway),
        };
        var services = new ServiceCollection();
        services.AddTaldeLinApi(config);
        services.AddTaldeLinAuth(config, () => new MemoryStorage());
        more?.Invoke(services, config);
        return services.BuildServiceProvider();
    }

    /// <summary>A new Cognito user, signed in with its tokens saved, as the host does after a sign-in.</summary>
    public async Task<TestUser> SignInAsync(Action<IServiceCollection, AppConfig>? more = null, string? apiUrl = null)
    {
        var email = CognitoUsers.Add();
        var services = Compose(more, apiUrl);
        await AuthHost.SignInAsync(services, email);
        return new TestUser(email, services);
    }
}

public sealed record TestUser(string Email, IServiceProvider Services)
{
    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();
}

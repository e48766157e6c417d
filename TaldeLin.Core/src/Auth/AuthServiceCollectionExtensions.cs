using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using TaldeLin.Core.Config;

namespace TaldeLin.Core.Auth;

public static class AuthServiceCollectionExtensions
{
    // `secureStorageFactory` is invoked once here and the token store is registered by concrete
    // type, so a single storage instance backs it. See features/common/desktop-platform-metadata.md.
    public static IServiceCollection AddTaldeLinAuth(
        this IServiceCollection services,
        AppConfig config,
        Func<ISecureStorage> secureStorageFactory,
        Func<IDegradedSessionSignals>? degradedSessionSignalsFactory = null)
    {
        services.AddSingleton(config);
        // The factory runs here, at registration time, not on resolve; every consumer of
        // ISecureStorage shares this one instance.
        services.AddSingleton(secureStorageFactory());
        services.AddSingleton<ITokenStore, SecureTokenStore>();
        services.AddSingleton<ICognitoAuthClient>(new CognitoAuthClient(config));
        services.AddSingleton<TokenRefreshScheduler>();
        // TryAdd keeps a delay provider registered earlier, so a caller can supply its own before
        // calling this; everything else here is added unconditionally.
        services.TryAddSingleton<IDelayProvider, SystemDelayProvider>();
        services.AddSingleton<ISessionRevoker>(new CognitoSessionRevoker(config));
        // Built through a factory so the revoker-injecting constructor is chosen and the
        // registered delay provider is passed in, rather than the overload that makes its own
        // revoker.
        services.AddSingleton<IAuthSession>(sp => new AuthSession(
            sp.GetRequiredService<ICognitoAuthClient>(),
            sp.GetRequiredService<ITokenStore>(),
            sp.GetRequiredService<ISessionRevoker>(),
            sp.GetRequiredService<IDelayProvider>()));

        // Email+password flows get their own SRP client.
        services.AddSingleton<ICognitoPasswordOperations>(new CognitoPasswordOperations(config));
        services.AddSingleton<PasswordFlows>();

        // The FIDO2 watcher's signals source, when this runtime has one (web: the PRF result
        // collector). A signals source with nothing registered to react to it is the port
        // gap this pairing exists to close -- registrations come as a pair.
        if (degradedSessionSignalsFactory != null)
        {
            // Invoked once, like the storage factory; the watcher registered next is resolved
            // against this single signals instance.
            services.AddSingleton(degradedSessionSignalsFactory());
            services.AddSingleton<DegradedSessionWatcher>();
        }
        return services;
    }
}

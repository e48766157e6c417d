using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Contracts.Generated.Entitlements;
using TaldeLin.Core.Api.Auth;
using TaldeLin.Core.Api.Endpoints;

namespace TaldeLin.Core.Entitlements;

/// <summary>
/// Registers the commercial-feature entitlement cache — <see cref="IUserEntitlements"/> as a
/// singleton.
/// </summary>
public static class EntitlementsServiceCollectionExtensions
{
    public static IServiceCollection AddTaldeLinEntitlements(this IServiceCollection services)
    {
        // Singleton, so the cache and its snapshot are shared by every consumer for the life of
        // the container.
        services.AddSingleton<IUserEntitlements, UserEntitlements>();
        // Scoped, and resolved from a scope of its own on each refresh; its ApiClient comes from
        // AddTaldeLinApi.
        services.AddScoped<EntitlementsApi>();

        return services;
    }
}

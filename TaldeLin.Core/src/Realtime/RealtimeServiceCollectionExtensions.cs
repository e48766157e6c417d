/*
 * Registers WsClient in the dependency-injection container as one shared singleton and returns the
 * collection so calls can be chained.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TaldeLin.Core.Realtime;

public static class RealtimeServiceCollectionExtensions
{
    public static IServiceCollection AddTaldeLinRealtime(this IServiceCollection services)
    {
        services.AddSingleton<WsClient>();
        return services;
    }
}

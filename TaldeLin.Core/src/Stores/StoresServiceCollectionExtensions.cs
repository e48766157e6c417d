/*
 * Registers nine store and storage types with a dependency injection container as singletons, so
 * each one resolves to a single shared instance per built service provider.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TaldeLin.Core.Stores;

public static class StoresServiceCollectionExtensions
{
    public static IServiceCollection AddTaldeLinStores(this IServiceCollection services)
    {
        services.AddSingleton<DesktopJsonFileStorage>();
        services.AddSingleton<AuthStore>();
        services.AddSingleton<UiStore>();
        services.AddSingleton<BreadcrumbStore>();
        services.AddSingleton<TaskFilterStore>();
        services.AddSingleton<PersonalNotepadStore>();
        services.AddSingleton<ProjectBookmarksStore>();
        services.AddSingleton<ChatDockStore>();
        services.AddSingleton<DraftStorage>();
        // Returning the same collection lets callers chain further registrations.
        return services;
    }
}

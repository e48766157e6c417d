using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Realtime;

namespace TaldeLin.Core.Notifications;

/// <summary>
/// Wires the notification glue into DI: the shared feed and a focus signal.
/// The host attaches its Avalonia
/// <c>Window.GetObservable(Window.IsActiveProperty)</c> adapter, replacing the
/// always-active default.
/// </summary>
public static class NotificationsServiceCollectionExtensions
{
    public static IServiceCollection AddTaldeLinNotifications(this IServiceCollection services)
    {
        // Singletons, so every consumer shares one feed and one focus signal.
        services.AddSingleton<NotificationFeed>();
        // Registering a host adapter after this call replaces this default when the service is
        // resolved.
        services.AddSingleton<IWindowFocusSignal, AlwaysActiveWindowFocusSignal>();
        return services;
    }
}

public sealed class AlwaysActiveWindowFocusSignal : IWindowFocusSignal
{
    public bool IsActive => true;
}

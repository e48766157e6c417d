// Notification bodies and answers joined to their same-shape contract types; the list is a page.
global using NotificationPrefsResponse = TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefs;
global using NotificationUpdatePrefsRequest = TaldeLin.Contracts.Generated.UpdateNotificationPrefs.UpdateNotificationPrefs;
global using NotificationListResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Contracts.Generated.Notification.Notification>;
global using NotificationMarkReadResponse = TaldeLin.Contracts.Generated.Notification.Notification;
using System.Text.Json.Serialization;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>Paging of the notification list; only what is set goes into the query.</summary>
public sealed record NotificationListParams
{
    public int? Limit { get; init; }
    public string? Cursor { get; init; }
}

public sealed record NotificationStateResponse
{
    [JsonPropertyName("unread_count")] public long UnreadCount { get; init; }
    [JsonPropertyName("last_read_at")] public string? LastReadAt { get; init; }
}

public sealed record NotificationMarkAllReadResponse
{
    [JsonPropertyName("updated")] public long Updated { get; init; }
    [JsonPropertyName("unread_count")] public long UnreadCount { get; init; }
}

public sealed record NotificationUnregisterDeviceResponse
{
    [JsonPropertyName("token")] public required string Token { get; init; }
}

/// <summary>A request that carries no fields; it is sent as <c>{}</c>.</summary>
public sealed record EmptyRequestBody;

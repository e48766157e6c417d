/*
 * Exposes the calendar event endpoints on top of a shared ApiClient, with one HTTP call per
 * method. Each call passes the caller's cancellation token through. Each response goes through
 * ApiClient.Unwrap or UnwrapPaged before it is returned.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.CalendarEvent;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>生成対象外の CRUD API。すべてのメソッドは <see cref="Task"/> を返す。</summary>
public sealed class CalendarApi
{
    private readonly ApiClient _api;
    public CalendarApi(ApiClient api) { _api = api; }

    [Endpoint("GET", "/calendar/events{qs}")]
    public async Task<PaginatedResponse<CalendarEvent>?> List(CalendarEventRange? range = null, CancellationToken cancellationToken = default)
    {
        // With no range the query string is empty, so the request has no filter. Otherwise both
        // bounds are escaped with EscapeDataString, so a "+" or ":" in From becomes "%2B" or
        // "%3A".
        var qs = range is null ? "" : "?from=" + System.Uri.EscapeDataString(range.From) + "&to=" + System.Uri.EscapeDataString(range.To);
        // ConfigureAwait(false) lets the method resume without the captured synchronization
        // context.
        var r = await _api.GetAsync<PaginatedResponse<CalendarEvent>>("/calendar/events" + qs, cancellationToken).ConfigureAwait(false);
        return ApiClient.UnwrapPaged(r);
    }

    [Endpoint("POST", "/calendar/events")]
    public async Task<CalendarEvent> Create(CalendarEventCreateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<CalendarEvent>("/calendar/events", data, cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// eventId is joined to the path as given, with no escaping, as it is in Remove.
    /// </summary>
    [Endpoint("PUT", "/calendar/events/{eventId}")]
    public async Task<CalendarEvent> Update(string eventId, CalendarEventUpdateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PutAsync<CalendarEvent>("/calendar/events/" + eventId, data, cancellationToken).ConfigureAwait(false));

    [Endpoint("DELETE", "/calendar/events/{eventId}")]
    public async Task<CalendarEventRemoveResponse> Remove(string eventId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.DeleteAsync<CalendarEventRemoveResponse>("/calendar/events/" + eventId, cancellationToken).ConfigureAwait(false));
}

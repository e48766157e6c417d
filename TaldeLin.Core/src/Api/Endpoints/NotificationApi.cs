/*
 * Exposes the notification routes as typed async methods. Each method builds a request path, hands
 * the HTTP call to a shared ApiClient, and returns the result. Every method except ListDevices
 * passes the response through ApiClient.Unwrap before returning it. The injected client is the
 * only state, so calls need no particular order. Cancellation tokens are passed straight through
 * to the client.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TaldeLin.Core.Api.Endpoints
{
    /// <summary>
    /// Notifications endpoints. Thin typed wrappers over /notifications — no
    /// client-side logic. ListDevices returns the raw PushDevice array without
    /// unwrapping.
    /// </summary>
    public sealed class NotificationApi
    {
        /// <summary>
        /// All requests go through this one client, and the constructor accepts it without a null
        /// check.
        /// </summary>
        private readonly ApiClient _api;

        public NotificationApi(ApiClient api)
        {
            _api = api;
        }

        [Endpoint("GET", "/notifications{suffix}")]
        public async Task<NotificationListResponse> List(
            NotificationListParams? parameters = null,
            CancellationToken cancellationToken = default)
        {
            // Each query part is added only when its value is present. For example, Limit 20 and
            // Cursor "a b" give "?limit=20&cursor=a%20b". Null parameters, or both values absent,
            // give an empty query, so the path is just "/notifications".
            var queryParts = new List<string>();
            // The pattern matches only when Limit holds an int value, so an absent limit adds
            // nothing.
            if (parameters?.Limit is int limit)
            {
                queryParts.Add($"limit={limit}");
            }
            if (parameters?.Cursor is { } cursor)
            {
                queryParts.Add("cursor=" + Uri.EscapeDataString(cursor));
            }
            // The "?" is prepended only when at least one part exists, which avoids sending a bare
            // trailing question mark.
            var query = queryParts.Count > 0
                ? "?" + string.Join('&', queryParts)
                : string.Empty;
            var wrapped = await _api.GetAsync<NotificationListResponse>(
                "/notifications" + query, cancellationToken).ConfigureAwait(false);
            return ApiClient.Unwrap(wrapped);
        }

        [Endpoint("GET", "/notifications/state")]
        public async Task<NotificationStateResponse> State(CancellationToken cancellationToken = default)
        {
            var wrapped = await _api.GetAsync<NotificationStateResponse>(
                "/notifications/state", cancellationToken).ConfigureAwait(false);
            return ApiClient.Unwrap(wrapped);
        }

        [Endpoint("PATCH", "/notifications/{notificationId}/read")]
        public async Task<NotificationMarkReadResponse> MarkRead(
            string notificationId,
            CancellationToken cancellationToken = default)
        {
            // The id is escaped so that slashes or other reserved characters stay inside a single
            // path segment. An EmptyRequestBody is sent as the PATCH body.
            var wrapped = await _api.PatchAsync<NotificationMarkReadResponse>(
                "/notifications/" + Uri.EscapeDataString(notificationId) + "/read",
                new EmptyRequestBody(),
                cancellationToken).ConfigureAwait(false);
            return ApiClient.Unwrap(wrapped);
        }

        [Endpoint("POST", "/notifications/read-all")]
        public async Task<NotificationMarkAllReadResponse> MarkAllRead(
            CancellationToken cancellationToken = default)
        {
            // Nothing identifies the notifications here, so an empty body is posted to the shared
            // route.
            var wrapped = await _api.PostAsync<NotificationMarkAllReadResponse>(
                "/notifications/read-all", new EmptyRequestBody(), cancellationToken).ConfigureAwait(false);
            return ApiClient.Unwrap(wrapped);
        }

        [Endpoint("GET", "/notifications/prefs")]
        public async Task<NotificationPrefsResponse> GetPrefs(CancellationToken cancellationToken = default)
        {
            var wrapped = await _api.GetAsync<NotificationPrefsResponse>(
                "/notifications/prefs", cancellationToken).ConfigureAwait(false);
            return ApiClient.Unwrap(wrapped);
        }

        [Endpoint("PUT", "/notifications/prefs")]
        public async Task<NotificationPrefsResponse> UpdatePrefs(
            NotificationUpdatePrefsRequest patch,
            CancellationToken cancellationToken = default)
        {
            // The patch object goes out as the PUT body unchanged. The reply has the same type
            // that GetPrefs returns.
            var wrapped = await _api.PutAsync<NotificationPrefsResponse>(
                "/notifications/prefs", patch, cancellationToken).ConfigureAwait(false);
            return ApiClient.Unwrap(wrapped);
        }

        [Endpoint("GET", "/notifications/devices")]
        public Task<TaldeLin.Contracts.Generated.PushDevice.PushDevice[]> ListDevices(
            CancellationToken cancellationToken = default)
        {
            // This method skips await and Unwrap and returns GetRawAsync's task directly. The
            // caller receives whatever that method yields for the array type.
            return _api.GetRawAsync<TaldeLin.Contracts.Generated.PushDevice.PushDevice[]>(
                "/notifications/devices", cancellationToken);
        }

        [Endpoint("DELETE", "/notifications/devices/{token}")]
        public async Task<NotificationUnregisterDeviceResponse> UnregisterDevice(
            string token,
            CancellationToken cancellationToken = default)
        {
            // The token is escaped into the final path segment, just as MarkRead escapes its id.
            var wrapped = await _api.DeleteAsync<NotificationUnregisterDeviceResponse>(
                "/notifications/devices/" + Uri.EscapeDataString(token), cancellationToken).ConfigureAwait(false);
            return ApiClient.Unwrap(wrapped);
        }
    }
}

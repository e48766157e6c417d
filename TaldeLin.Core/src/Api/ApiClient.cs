using System.Net.Http;
using System.Text;
using System.Text.Json;

namespace TaldeLin.Core.Api;

/// <summary>
/// The typed HTTP client behind every endpoint class. Paths are joined to the base address with
/// <see cref="ApiUri.Combine"/>, bodies and results go through <see cref="JsonOptions.Default"/>,
/// and any non-2xx answer throws <see cref="ApiException"/> with the server's reason and status
/// (status 0 when no response existed).
/// </summary>
public sealed class ApiClient
{
    private readonly HttpClient _http;

    public ApiClient(HttpClient http)
    {
        _http = http;
    }

    public Task<ApiResponse<T>> GetAsync<T>(string path, CancellationToken ct = default)
        => SendEnvelopeAsync<T>(HttpMethod.Get, path, null, false, ct);

    public Task<ApiResponse<T>> PostAsync<T>(string path, object? body, CancellationToken ct = default)
        => SendEnvelopeAsync<T>(HttpMethod.Post, path, body, true, ct);

    public Task<ApiResponse<T>> PatchAsync<T>(string path, object? body, CancellationToken ct = default)
        => SendEnvelopeAsync<T>(HttpMethod.Patch, path, body, true, ct);

    public Task<ApiResponse<T>> PutAsync<T>(string path, object? body, CancellationToken ct = default)
        => SendEnvelopeAsync<T>(HttpMethod.Put, path, body, true, ct);

    public Task<ApiResponse<T>> DeleteAsync<T>(string path, CancellationToken ct = default)
        => SendEnvelopeAsync<T>(HttpMethod.Delete, path, null, false, ct);

    /// <summary>Reads the whole body as <typeparamref name="T"/>, for routes that answer without the envelope.</summary>
    public async Task<T> GetRawAsync<T>(string path, CancellationToken ct = default)
    {
        var (json, _) = await SendAsync(HttpMethod.Get, path, null, false, ct).ConfigureAwait(false);
        return (json.Length == 0 ? default : JsonSerializer.Deserialize<T>(json, JsonOptions.Default))!;
    }

    /// <summary>
    /// Returns the payload. An envelope that carries an error throws; a missing body or null data
    /// passes through as null.
    /// </summary>
    public static T Unwrap<T>(ApiResponse<T>? response)
    {
        if (response?.Error is { } error)
            throw new ApiException(error.Message ?? error.Code ?? "Request failed", response.Status);
        return response is null ? default! : response.Data!;
    }

    /// <summary>Returns the page itself, items and cursor, so the caller keeps the paging state.</summary>
    public static PaginatedResponse<T> UnwrapPaged<T>(ApiResponse<PaginatedResponse<T>>? response)
        => Unwrap(response);

    private async Task<ApiResponse<T>> SendEnvelopeAsync<T>(
        HttpMethod method, string path, object? body, bool hasBody, CancellationToken ct)
    {
        var (json, status) = await SendAsync(method, path, body, hasBody, ct).ConfigureAwait(false);
        var envelope = json.Length == 0
            ? new ApiResponse<T>()
            : JsonSerializer.Deserialize<ApiResponse<T>>(json, JsonOptions.Default) ?? new ApiResponse<T>();
        envelope.Status = status;
        return envelope;
    }

    private async Task<(string Json, int Status)> SendAsync(
        HttpMethod method, string path, object? body, bool hasBody, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(method, ApiUri.Combine(_http.BaseAddress, path));
        if (hasBody)
        {
            // The runtime type is serialized, so anonymous objects and dictionaries keep their members.
            var json = JsonSerializer.Serialize(body, body?.GetType() ?? typeof(object), JsonOptions.Default);
            request.Content = new StringContent(json, Encoding.UTF8, "application/json");
        }

        HttpResponseMessage response;
        try
        {
            response = await _http.SendAsync(request, ct).ConfigureAwait(false);
        }
        catch (HttpRequestException ex)
        {
            throw new ApiException(ex.Message, 0);
        }
        catch (InvalidOperationException ex)
        {
            // A relative URI on a client without a base address (API not configured).
            throw new ApiException(ex.Message, 0);
        }

        using (response)
        {
            var text = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            var status = (int)response.StatusCode;
            if (!response.IsSuccessStatusCode)
                throw new ApiException(ErrorMessage(text) ?? response.ReasonPhrase ?? $"HTTP {status}", status);
            return (text, status);
        }
    }

    private static string? ErrorMessage(string text)
    {
        try
        {
            var error = JsonSerializer.Deserialize<ApiResponse<JsonElement>>(text, JsonOptions.Default)?.Error;
            return error?.Message ?? error?.Code;
        }
        catch (JsonException)
        {
            return null;
        }
    }
}

using System.Text.Json.Serialization;

namespace TaldeLin.Core.Api;

/// <summary>
/// The Gateway's envelope: <c>{"data": ...}</c> on success, <c>{"error": {"message", "code"}}</c> on failure.
/// </summary>
public sealed class ApiResponse<T>
{
    [JsonPropertyName("data")]
    public T? Data { get; init; }

    [JsonPropertyName("error")]
    public ApiError? Error { get; init; }

    /// <summary>HTTP status of the response that carried this envelope.</summary>
    [JsonIgnore]
    public int Status { get; set; }
}

public sealed class ApiError
{
    [JsonPropertyName("message")]
    public string? Message { get; init; }

    [JsonPropertyName("code")]
    public string? Code { get; init; }
}

/// <summary>One page of a list: its items and the cursor of the next page (null on the last).</summary>
public sealed class PaginatedResponse<T>
{
    [JsonPropertyName("items")]
    public IReadOnlyList<T> Items { get; init; } = [];

    [JsonPropertyName("next_cursor")]
    public string? NextCursor { get; init; }
}

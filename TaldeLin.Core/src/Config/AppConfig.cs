namespace TaldeLin.Core.Config;

/// <summary>
/// The endpoints of one deployment. The host builds it and hands it to the
/// <c>AddTaldeLin*</c> extensions.
/// </summary>
public sealed class AppConfig
{
    public string? CognitoUserPoolId { get; init; }
    public string? CognitoClientId { get; init; }
    public string HttpApiUrl { get; init; } = string.Empty;
    public string WebSocketApiUrl { get; init; } = string.Empty;

    public bool IsAuthAvailable =>
        !string.IsNullOrWhiteSpace(CognitoUserPoolId) && !string.IsNullOrWhiteSpace(CognitoClientId);

    public bool IsApiAvailable => Uri.TryCreate(HttpApiUrl, UriKind.Absolute, out _);

    public bool IsRealtimeAvailable => !string.IsNullOrWhiteSpace(WebSocketApiUrl);
}

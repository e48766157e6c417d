namespace TaldeLin.Core.Auth;

/// <summary>
/// The tokens of one signed-in session, as saved by <see cref="ITokenStore"/>.
/// </summary>
public sealed record AuthTokens(string IdToken, string RefreshToken, DateTimeOffset ExpiresAtUtc)
{
    /// <summary>The id token, escaped for the WebSocket URL's <c>token</c> query value.</summary>
    public string ToWebSocketQueryValue() => Uri.EscapeDataString(IdToken);
}

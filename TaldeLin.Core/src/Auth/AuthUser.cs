namespace TaldeLin.Core.Api.Auth;

/// <summary>
/// The signed-in caller as the Gateway knows it: <see cref="Gmail"/> is the email claim of the id
/// token the Gateway reads the caller from.
/// </summary>
public sealed record AuthUser(string Gmail);

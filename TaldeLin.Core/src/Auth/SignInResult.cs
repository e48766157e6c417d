namespace TaldeLin.Core.Auth;

/// <summary>
/// Outcome of one sign-in attempt or new-password challenge answer.
/// </summary>
public abstract record SignInResult
{
    private SignInResult()
    {
    }

    /// <summary>Signed in; the caller saves the tokens.</summary>
    public sealed record Succeeded(AuthTokens Tokens) : SignInResult;

    /// <summary>The user must set a new password; answer with the session id.</summary>
    public sealed record NewPasswordRequired(string SessionId, string Email) : SignInResult;

    /// <summary>Refused; the code is the provider's error type name.</summary>
    public sealed record Failed(string ErrorCode, string Message) : SignInResult;
}

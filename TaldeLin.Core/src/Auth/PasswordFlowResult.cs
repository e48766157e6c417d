namespace TaldeLin.Core.Auth;

/// <summary>
/// Outcome of a forgot, confirm or change password flow, or of signing out.
/// </summary>
public abstract record PasswordFlowResult
{
    private PasswordFlowResult()
    {
    }

    public sealed record Success : PasswordFlowResult;

    public sealed record CodeMismatch : PasswordFlowResult;

    public sealed record CodeExpired : PasswordFlowResult;

    public sealed record RateLimited : PasswordFlowResult;

    public sealed record InvalidPassword(string Message) : PasswordFlowResult;

    public sealed record Failed(string ErrorCode, string Message) : PasswordFlowResult;
}

namespace TaldeLin.Core.Api;

/// <summary>
/// Status holds the HTTP status code that goes with the failure message.
/// </summary>
public sealed class ApiException : Exception
{
    public int Status { get; }

    public ApiException(string message, int status) : base(message)
    {
        Status = status;
    }
}

namespace TaldeLin.Core.Auth;

/// <summary>Abstraction over waiting, so delays can be replaced.</summary>
public interface IDelayProvider
{
    /// <summary>Waits for the given number of milliseconds.</summary>
    Task DelayAsync(int milliseconds, CancellationToken cancellationToken);
}

namespace TaldeLin.Core.SingleInstance;

/// <summary>
/// Per-platform single-instance lock and payload forwarding.
/// </summary>
public interface ISingleInstanceHost
{
    // False means another instance owns the lock; the new process should SendPayloadToPrimary and exit.
    bool TryAcquire();

    // Hands the deep-link URL (e.g. taldelin://launch?...) off to the running primary instance.
    void SendPayloadToPrimary(string payload);

    // Fires when a forwarded payload arrives.
    event Action<string> PayloadReceived;
}

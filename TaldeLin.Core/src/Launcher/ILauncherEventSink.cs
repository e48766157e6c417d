namespace TaldeLin.Core.Launcher;

// Log and status sink for managed launcher services.
public interface ILauncherEventSink
{
    /// <summary>
    /// Log lines are keyed by service id and by the stream name.
    /// </summary>
    void OnLog(string serviceId, string stream, string text);

    // startedAtMs is supplied on the Running transition and cleared on
    // Stopped / Crashed.
    void OnStatus(string serviceId, ServiceStatus status, long? startedAtMs);
}

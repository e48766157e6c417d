namespace TaldeLin.Core.Launcher;

/// <summary>
/// A terminal the launcher opened for a service. The shell PID and its start time are known once
/// the shell was resolved or adopted.
/// </summary>
public sealed record TerminalSession(
    string ServiceId,
    string WindowName,
    string Title,
    int? Port,
    long LaunchedAtMs,
    bool EverSeenLive,
    string? ScriptPath = null,
    int? ShellPid = null,
    DateTime? ShellStartedAtUtc = null);

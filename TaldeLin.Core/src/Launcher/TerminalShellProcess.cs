namespace TaldeLin.Core.Launcher;

/// <summary>A running terminal shell found by an <see cref="ITerminalShellLocator"/>.</summary>
public sealed record TerminalShellProcess(int Pid, DateTime? StartedAtUtc, string CommandLine);

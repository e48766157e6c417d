namespace TaldeLin.Core.Launcher;

/// <summary>A service command proposed for a detected workspace.</summary>
public sealed record SuggestedService(string Label, string Cmd, string Cwd, int? Port);

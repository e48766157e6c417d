namespace TaldeLin.Core.Launcher;

/// <summary>An executable found on disk for a command token.</summary>
public sealed record ResolvedExecutable(string FullPath);

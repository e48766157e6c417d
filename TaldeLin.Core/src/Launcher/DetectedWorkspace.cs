namespace TaldeLin.Core.Launcher;

/// <summary>One workspace found by <see cref="WorkspaceDetect"/>, with its proposed services.</summary>
public sealed record DetectedWorkspace(
    WorkspaceKind Kind,
    string RelDir,
    string Label,
    IReadOnlyList<SuggestedService> Suggested);

namespace TaldeLin.Core.Launcher;

/// <summary>Result of <see cref="WorkspaceDetect.Detect"/>; on failure only <see cref="Error"/> is set.</summary>
public sealed record DetectResult(
    bool Ok,
    string? RelPath,
    bool IsGitRepo,
    IReadOnlyList<DetectedWorkspace> Workspaces,
    string? Error)
{
    public static DetectResult Failure(string error) => new(false, null, false, [], error);
}

namespace TaldeLin.Core.Launcher;

/// <summary>A runnable service of a project: command line, root-relative cwd, env overlay and port.</summary>
public sealed record RegistryService(
    string Id,
    string Label,
    string Cwd,
    string Cmd,
    IReadOnlyDictionary<string, string>? Env,
    int? Port,
    bool Interactive);

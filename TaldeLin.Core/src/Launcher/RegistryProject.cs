namespace TaldeLin.Core.Launcher;

/// <summary>A launcher project: bundled, or a user entry from the overlay file.</summary>
public sealed record RegistryProject(
    string Id,
    string Name,
    string Stack,
    string OpenPath,
    IReadOnlyList<RegistryService> Services,
    string? VsSolution,
    string? Note);

namespace TaldeLin.Core.Launcher;

/// <summary>A service found in the merged registry, with the id of the project that owns it.</summary>
public sealed record ResolvedService(RegistryService Service, string ProjectId);

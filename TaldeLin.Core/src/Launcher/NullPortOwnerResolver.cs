namespace TaldeLin.Core.Launcher;

/// <summary>Port-owner lookup for platforms without one: never finds an owner.</summary>
public sealed class NullPortOwnerResolver : IPortOwnerResolver
{
    public int? FindPidListeningOnPort(int port) => null;
}

namespace TaldeLin.Contracts.Attributes
{
    /// <summary>
    /// The Core's project endpoint files import this namespace; it holds no public type yet, and this
    /// marker only makes it exist for them.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

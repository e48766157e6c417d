namespace TaldeLin.Contracts.Common
{
    /// <summary>
    /// The Core's rank endpoint file imports this namespace; it holds no public type yet, and this
    /// marker only makes it exist for it.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace TaldeLin.Core.Stores;

/// <summary>
/// The breadcrumb trail of the open item. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class BreadcrumbStore
{
}

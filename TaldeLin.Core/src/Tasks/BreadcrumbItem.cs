namespace TaldeLin.Core.Stores;

/// <summary>One step of a page's breadcrumb trail; the last step has no link.</summary>
public sealed record BreadcrumbItem(string? Label, string? Href = null);

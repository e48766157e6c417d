namespace TaldeLin.Core.Docs;

// Sidebar tree node kind. Mirrors the API entity DocsTreeNodeType.
public enum DocsTreeNodeType
{
    /// <summary>
    /// Explicit values mirror the API entity, so they must not be renumbered independently.
    /// </summary>
    Folder = 0,
    Page = 1,
    Link = 2
}

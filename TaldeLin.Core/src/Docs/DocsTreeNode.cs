namespace TaldeLin.Core.Docs;

/// <summary>A doc as the sidebar tree places it: its parent folder (null at the root), kind and move right.</summary>
public sealed record DocsTreeNode(string DocId, string? ParentId, DocsTreeNodeType Type, bool CanMove);

/// <summary>Outcome of a drop check; a rejection carries the reason shown to the user.</summary>
public sealed record CanDropResult(bool Allowed, string? Reason)
{
    public static CanDropResult Allow() => new(true, null);

    public static CanDropResult Reject(string reason) => new(false, reason);
}

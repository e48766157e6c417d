namespace TaldeLin.Core.Docs;

/// <summary>
/// Pure helpers for the docs-tree drag-and-drop rules. The drop-time target is the folder the
/// dragged item lands inside, or <see langword="null"/> for the root.
/// </summary>
public static class DocsTreeDnd
{
    /// <summary>
    /// Returns <see langword="true"/> if walking up <paramref name="candidateId"/>'s ancestor chain
    /// reaches <paramref name="ancestorId"/>. Returns <see langword="false"/> when
    /// <paramref name="candidateId"/> is not present in <paramref name="docs"/>, or the chain bottoms
    /// out at a root (a <see langword="null"/> or unmatched parent).
    /// </summary>
    public static bool IsDescendantOf(IReadOnlyList<DocsTreeNode> docs, string candidateId, string ancestorId)
    {
        var current = docs.FirstOrDefault(d => d.DocId == candidateId);
        // There is no visited set, so a parent cycle among docs that never reaches ancestorId
        // would loop forever; the chain is assumed to be acyclic.
        while (current is not null)
        {
            // The candidate is checked before its parent, so a node counts as its own descendant
            // when candidateId equals ancestorId.
            if (current.DocId == ancestorId)
            {
                return true;
            }

            var parentId = current.ParentId;
            if (parentId is null)
            {
                return false;
            }

            current = docs.FirstOrDefault(d => d.DocId == parentId);
        }

        return false;
    }

    /// <summary>
    /// Whether <paramref name="dragged"/> may be dropped at the folder identified by
    /// <paramref name="targetParentId"/> (<see langword="null"/> = root). Rules, in order:
    /// no move permission → reject; a dropped <see cref="DocsTreeNodeType.Link"/> → reject (linked
    /// pages don't reparent); the target is the item's own id, or the item's own current parent →
    /// reject; unless the target is <see langword="null"/>, look it up in <paramref name="docs"/> and
    /// require it to exist and be a <see cref="DocsTreeNodeType.Folder"/> (otherwise "Can only drop
    /// onto a folder"), and reject if the dragged item is itself a folder and the target
    /// <see cref="IsDescendantOf"/> it (no cycle) — "Cannot move a folder into its own
    /// descendant". Otherwise allow.
    /// </summary>
    public static CanDropResult CanDropDocOn(
        IReadOnlyList<DocsTreeNode> docs,
        DocsTreeNode dragged,
        string? targetParentId)
    {
        if (!dragged.CanMove)
        {
            return CanDropResult.Reject("You do not have permission to move this item");
        }

        if (dragged.Type == DocsTreeNodeType.Link)
        {
            return CanDropResult.Reject("Linked pages cannot be reparented");
        }

        if (targetParentId == dragged.DocId)
        {
            return CanDropResult.Reject("Cannot drop an item onto itself");
        }

        // Both may be null, so dragging a root item to the root is rejected here.
        if (targetParentId == dragged.ParentId)
        {
            return CanDropResult.Reject("Already in this location");
        }

        if (targetParentId is not null)
        {
            // Only the first node with a matching id is used if ids repeat.
            var target = docs.FirstOrDefault(d => d.DocId == targetParentId);
            if (target is null || target.Type != DocsTreeNodeType.Folder)
            {
                return CanDropResult.Reject("Can only drop onto a folder");
            }

            // Only folders can have children here, so only a dragged folder needs the cycle check.
            if (dragged.Type == DocsTreeNodeType.Folder && IsDescendantOf(docs, targetParentId, dragged.DocId))
            {
                return CanDropResult.Reject("Cannot move a folder into its own descendant");
            }
        }

        return CanDropResult.Allow();
    }
}

using TaldeLin.Contracts.Generated.DocSpaceKind;
using TaldeLin.Contracts.Generated.Permission;
using TaldeLin.Contracts.Generated.Project;

namespace TaldeLin.Core.Docs;

/// <summary>
/// The client's approximation of the server's doc-access gates; the server remains the sole
/// write authority. Both per-project docs and curated library docs share the same derived
/// <c>my_role</c> / <c>my_permissions</c> shape — keep the rules in lockstep with the server.
/// </summary>
public static class DocAccess
{
    /// <summary>
    /// Kind-aware doc href for a library doc or project doc: <c>/app/docs/&lt;docId&gt;</c> with the
    /// space kind and escaped space id in the query.
    /// </summary>
    public static string DocHref(DocSpaceKind spaceKind, string spaceId, string docId)
    {
        // The space id is escaped because it sits in the query string, while docId goes into the
        // path as it is.
        var encoded = Uri.EscapeDataString(spaceId);

        return $"/app/docs/{docId}?spaceKind={spaceKind}&spaceId={encoded}";
    }

    /// <summary>
    /// The <c>showCreateDoc</c>-equivalent gate for a space tree. Library spaces gate on
    /// <c>is_internal_staff</c>. Project spaces gate on <c>my_role</c> / <c>my_permissions</c>
    /// (<c>doc.creator::create_page</c>, i.e. <c>DOC_CREATE</c>, else a LEAD or CONTRIBUTOR role).
    /// </summary>
    public static bool CanCreateDocsInSpace(
        DocSpaceKind spaceKind,
        bool isInternalStaff,
        ProjectProjectMyRole? myRole,
        IReadOnlyList<Contracts.Generated.Permission.Permission> myPermissions)
    {
        // For these two kinds only the staff flag counts; role and permissions are ignored.
        if (spaceKind is DocSpaceKind.WIKI or DocSpaceKind.SPACE)
        {
            return isInternalStaff;
        }

        // A missing role or a VIEWER role is refused before permissions are checked, so an
        // explicit permission never lets them in.
        if (myRole is null || myRole == ProjectProjectMyRole.VIEWER)
        {
            return false;
        }

        // A non-empty permission list decides the answer outright, even against a LEAD or CONTRIBUTOR
        // role; the role fallback applies only to an empty or null list.
        if (myPermissions is { Count: > 0 })
        {
            return myPermissions.Contains(Contracts.Generated.Permission.Permission.DOC_CREATE);
        }

        return myRole is ProjectProjectMyRole.LEAD or ProjectProjectMyRole.CONTRIBUTOR;
    }
}

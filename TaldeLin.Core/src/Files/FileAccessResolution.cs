using TaldeLin.Contracts.Generated.File;
using FileContract = TaldeLin.Contracts.Generated.File.File;

namespace TaldeLin.Core.Files;

/// <summary>
/// Client-side inheritance resolution for file sharing (TS <c>resolveEffectiveSharing</c> in file-access.ts).
/// Walk up the parent chain until a non-open (non-INHERIT) item is found; if everything up the chain is open, this is
/// the project-root default (everyone + editor). The set of items with access is <c>FileGrant[]</c>.
/// </summary>
public static class FileAccessResolution
{
    /// <summary>Fallback when every ancestor in the chain is open (TS <c>PROJECT_ROOT_DEFAULT</c>).</summary>
    public static readonly EffectiveSharing ProjectRootDefault = new(
        FileFileSharingMode.EVERYONE,
        FileFileEveryoneLevel.EDIT,
        System.Array.Empty<Fileaccess_grants>()
    );

    /// <summary>
    /// Starts at the item itself, so a non-open item resolves to its own settings. Walking stops at
    /// a parent that cannot be looked up and falls back to that last open item, which yields the
    /// root default.
    /// </summary>
    public static EffectiveSharing Resolve(
        ItemSharing item,
        Func<string, ItemSharing?> lookupParent)
    {
        var current = item;
        // Ids of parents already followed, so a parent chain that loops ends after one pass
        // instead of spinning forever.
        var seen = new HashSet<string>();
        while (current.SharingMode == FileFileSharingMode.INHERIT && current.ParentId is not null)
        {
            if (!seen.Add(current.ParentId)) break; // cycle guard
            var parent = lookupParent(current.ParentId!);
            if (parent is null) break;
            current = parent.Value;
        }
        // Reached when the chain ran out (no parent id, unknown parent or a cycle) while still
        // open, so no ancestor set a policy.
        if (current.SharingMode == FileFileSharingMode.INHERIT)
            return ProjectRootDefault;
        return new EffectiveSharing(current.SharingMode, current.EveryoneLevel, current.AccessGrants);
    }

    public static EffectiveSharing Resolve(
        FileContract file,
        Func<string, FileContract?> lookupParentFile)
    {
        // Adapts the file lookup to ItemSharing so both overloads share one walk and one cycle
        // guard.
        return Resolve(ToItem(file), id =>
        {
            var p = lookupParentFile(id);
            return p is null ? null : ToItem(p);
        });
    }

    public static EffectiveSharing Resolve(FileContract file, IReadOnlyList<FileContract> ancestorChain)
    {
        // ToDictionary throws on a repeated FileId, so the chain must list each ancestor once.
        // Files missing from it end the walk as if the chain stopped there.
        var byId = ancestorChain.ToDictionary(f => f.FileId, f => f);
        return Resolve(file, id => byId.GetValueOrDefault(id));
    }

    internal static ItemSharing ToItem(FileContract f)
    {
        // Grants are copied into a list, so later changes to the file's collection do not reach
        // the resolved sharing.
        return new ItemSharing(f.SharingMode, f.EveryoneLevel, f.AccessGrants.ToList(), f.ParentId?.Value);
    }

    /// <summary>The sharing-relevant fields of a file or folder.</summary>
    public readonly record struct ItemSharing(
        FileFileSharingMode SharingMode,
        FileFileEveryoneLevel? EveryoneLevel,
        IReadOnlyList<Fileaccess_grants> AccessGrants,
        string? ParentId
    );

    /// <summary>The resolved policy that applies at a file (or folder).</summary>
    public sealed record EffectiveSharing(
        FileFileSharingMode SharingMode,
        FileFileEveryoneLevel? EveryoneLevel,
        IReadOnlyList<Fileaccess_grants> AccessGrants
    );
}

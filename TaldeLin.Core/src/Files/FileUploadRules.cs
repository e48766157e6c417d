using TaldeLin.Contracts.Generated.File;

namespace TaldeLin.Core.Files;

/// <summary>
/// App-agnostic file-workspace rules (TS <c>file-upload-rules.ts</c>): the NoUpload
/// zone, mirrored-attachment guards, and mutate/archive/delete checks the desktop Files page and
/// quick-access dialog both enforce. Host pages own workspace listing, routing, and toasts.
/// </summary>
public static class FileUploadRules
{
    /// <summary>TS <c>UPLOAD_READONLY_MESSAGE</c>.</summary>
    public const string NoUploadFolderMessage = "This folder is not for uploads.";

    /// <summary>Backend-flagged NoUpload zone kinds.</summary>
    public static bool IsNoUploadSystemKind(TaldeLin.Contracts.Generated.File.FileFileFolderKind? kind)
    {
        // Only these three folder kinds block uploads, and a null kind never does.
        return kind is
            FileFileFolderKind.PROJECT_MANAGEMENT or
            FileFileFolderKind.RECEIPTS or
            FileFileFolderKind.COMMENT_BOX;
    }

    /// <summary>Mirrored attachment (comment/task attachment artifact) == read-only, mirrors
    /// backend 409 <c>mirrored_attachment_readonly</c>.</summary>
    public static bool IsMirroredAttachment(string? sourceTaskId, string? sourceDocId)
    {
        // Either source id being non-empty is enough; empty strings count as absent.
        return !string.IsNullOrEmpty(sourceTaskId) || !string.IsNullOrEmpty(sourceDocId);
    }

    public static bool IsMirroredAttachment(TaldeLin.Contracts.Generated.File.File file)
    {
        return IsMirroredAttachment(file.SourceTaskId, file.SourceDocId);
    }

    /// <summary>The first NoUpload zone among the given folder kinds, or <c>null</c> when there is none.</summary>
    public static FileFileFolderKind? NoUploadZoneFromFolderKinds(IEnumerable<FileFileFolderKind?> kinds)
    {
        foreach (var kind in kinds)
        {
            // Returns the first blocking kind in enumeration order, so callers pass folders in the
            // order that should win.
            if (kind is not null && IsNoUploadSystemKind(kind)) return kind;
        }

        return null;
    }

    /// <summary>Walk one step at a time: a NoUpload folder yields its own kind, any other folder with an
    /// id carries the previous answer forward.</summary>
    public static FileFileFolderKind? NextNoUploadZone(
        FileFileFolderKind? prev,
        (FileFileFolderKind? Kind, string FolderId)? folder)
    {
        // No folder clears the zone rather than carrying the previous one forward.
        if (folder is null) return null;
        if (folder.Value.Kind is not null && IsNoUploadSystemKind(folder.Value.Kind)) return folder.Value.Kind;
        // Ordinary folders inherit the zone from the step before, so a NoUpload ancestor keeps
        // blocking its subfolders.
        return folder.Value.FolderId is null ? null : prev;
    }

    /// <summary>TS <c>canMutateFileInFolder</c>: false for NoUpload zones, mirrored attachments,
    /// or when the effective level is not editor.</summary>
    public static bool CanMutateFileInFolder(
        TaldeLin.Contracts.Generated.File.File file,
        FileFileFolderKind? noUploadZone)
    {
        // Zone and mirrored checks come before the level check, so even an editor cannot change
        // these files.
        if (noUploadZone is not null) return false;
        if (IsMirroredAttachment(file)) return false;
        return file.EffectiveLevel == FileFileEffectiveLevel.EDIT;
    }

    /// <summary>TS <c>canArchiveFile</c>: active file that may be mutated (not mirrored, not NoUpload).</summary>
    public static bool CanArchiveFile(
        TaldeLin.Contracts.Generated.File.File file,
        FileFileFolderKind? noUploadZone)
    {
        // Only plain files not yet archived, so folders and archived files are never archived
        // again.
        return file.Type == FileFileType.FILE
               && file.ArchivedAt is null
               && CanMutateFileInFolder(file, noUploadZone);
    }

    /// <summary>TS <c>canDeleteFolder</c>: custom non-special folder that may be mutated.</summary>
    public static bool CanDeleteFolder(
        TaldeLin.Contracts.Generated.File.File file,
        FileFileFolderKind? noUploadZone)
    {
        // A folder with any folder kind is a system folder and cannot be deleted, whatever the
        // caller's level.
        return file.Type == FileFileType.FOLDER
               && file.FolderKind is null
               && CanMutateFileInFolder(file, noUploadZone);
    }
}

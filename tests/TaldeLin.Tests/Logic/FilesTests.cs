/*
 * Checks file helpers on wire-shaped file records: preview kind from the content type or file
 * name, type badges and byte formatting, rules for uploading, archiving and folder deletion, and
 * how sharing is resolved by walking up parent folders. Records come from LogicSamples and are
 * varied with with-expressions, so each assertion changes one field of an editable, inheriting
 * sample.
 */
using TaldeLin.Contracts.Generated.File;
using TaldeLin.Core.Files;
using FileContract = TaldeLin.Contracts.Generated.File.File;

namespace TaldeLin.Tests.Logic;

public class FilesTests
{
    /// <summary>
    /// Sets the key, file name and upload fields in both the constructor and the initializer, and
    /// only the file name and content type vary.
    /// </summary>
    private static FileCurrentVersion Version(string filename, string? contentType) =>
        new(contentType, filename, "k", 10, "2025-01-01", "owner@x.com") { Key = "k", Filename = filename, UploadedAt = "2025-01-01", UploadedBy = "owner@x.com" };

    [Fact]
    public void PreviewKindTypeVisualAndBytes()
    {
        // The content type is matched regardless of case and parameters, so image/PNG with a
        // parameter counts as an image despite a .bin name. SVG is not previewed as an image. With
        // no content type the upper-case JPG extension still counts as an image, and folders are
        // never previewed.
        var png = LogicSamples.File("a") with { CurrentVersion = Version("a.bin", "image/PNG; x=1") };
        Assert.Equal(FilePreviewKind.Image, FilePreview.PreviewKind(png));
        Assert.Equal(FilePreviewKind.Other, FilePreview.PreviewKind(png with { CurrentVersion = Version("logo.svg", "image/svg+xml") }));
        Assert.Equal(FilePreviewKind.Image, FilePreview.PreviewKind(png with { CurrentVersion = Version("photo.JPG", null) }));
        Assert.Equal(FilePreviewKind.Other, FilePreview.PreviewKind(png with { Type = FileFileType.FOLDER }));

        // Known extensions map to a label and a kind. An unknown extension is shown upper-cased
        // and cut to four letters, and a name with no extension reads FILE.
        Assert.Equal(new FileTypeVisual("CSV", FileTypeKind.Sheet), FilePreview.TypeVisual("data.csv"));
        Assert.Equal(new FileTypeVisual("BACK", FileTypeKind.Generic), FilePreview.TypeVisual("report.backup"));
        Assert.Equal(new FileTypeVisual("FILE", FileTypeKind.Generic), FilePreview.TypeVisual("README"));

        // Sizes step by 1024 and stop at GB: 1536 bytes is 1.5 KB, and 2199023255552 bytes prints
        // as 2048 GB. Null prints a dash.
        Assert.Equal(["—", "512 B", "1.5 KB", "1 MB", "2048 GB"],
            new double?[] { null, 512, 1536, 1048576, 2199023255552 }.Select(FilePreview.FormatBytes));
    }

    [Fact]
    public void UploadRules()
    {
        // For the folder-kind chain the expected zone is COMMENT_BOX, ahead of the later RECEIPTS,
        // while null and TASK give nothing.
        Assert.True(FileUploadRules.IsNoUploadSystemKind(FileFileFolderKind.RECEIPTS));
        Assert.False(FileUploadRules.IsNoUploadSystemKind(FileFileFolderKind.DOCS));
        Assert.Equal(FileFileFolderKind.COMMENT_BOX,
            FileUploadRules.NoUploadZoneFromFolderKinds([null, FileFileFolderKind.TASK, FileFileFolderKind.COMMENT_BOX, FileFileFolderKind.RECEIPTS]));

        // The zone carries down, so a plain subfolder below a no-upload folder stays in it, while
        // a null next folder clears the zone.
        var zone = FileUploadRules.NextNoUploadZone(null, (FileFileFolderKind.PROJECT_MANAGEMENT, "pm"));
        Assert.Equal(FileFileFolderKind.PROJECT_MANAGEMENT, FileUploadRules.NextNoUploadZone(zone, (null, "sub")));
        Assert.Null(FileUploadRules.NextNoUploadZone(zone, null));

        var file = LogicSamples.File("f");
        // Archiving needs the file to sit outside a no-upload zone, have no source task, have EDIT
        // level and not be archived already. Each later case breaks one of these conditions.
        Assert.True(FileUploadRules.CanArchiveFile(file, null));
        Assert.False(FileUploadRules.CanArchiveFile(file, zone));
        Assert.False(FileUploadRules.CanArchiveFile(file with { SourceTaskId = "t1" }, null));
        Assert.False(FileUploadRules.CanArchiveFile(file with { EffectiveLevel = FileFileEffectiveLevel.VIEW }, null));
        Assert.False(FileUploadRules.CanArchiveFile(file with { ArchivedAt = "2025-01-02" }, null));

        var folder = LogicSamples.File("d", FileFileType.FOLDER);
        // A plain folder can be deleted, but a folder with a system kind such as DOCS cannot, and
        // a non-folder file fails this check.
        Assert.True(FileUploadRules.CanDeleteFolder(folder, null));
        Assert.False(FileUploadRules.CanDeleteFolder(folder with { FolderKind = FileFileFolderKind.DOCS }, null));
        Assert.False(FileUploadRules.CanDeleteFolder(file, null));
    }

    [Fact]
    public void AccessResolutionWalksUpInheritingItems()
    {
        var grant = new Fileaccess_grants(FileFileaccess_grantsLevel.VIEW, "ann@x.com", FileFileaccess_grantsPrincipalType.USER)
            { PrincipalId = "ann@x.com", PrincipalType = FileFileaccess_grantsPrincipalType.USER, Level = FileFileaccess_grantsLevel.VIEW };
        // Root is restricted with one grant, and mid and leaf inherit. Resolving leaf therefore
        // climbs through mid to root and takes root's mode and grants.
        var root = LogicSamples.File("root", FileFileType.FOLDER, sharing: FileFileSharingMode.RESTRICTED) with { AccessGrants = [grant] };
        var mid = LogicSamples.File("mid", FileFileType.FOLDER, parentId: "root");
        var leaf = LogicSamples.File("leaf", parentId: "mid");

        var resolved = FileAccessResolution.Resolve(leaf, [mid, root]);
        Assert.Equal(FileFileSharingMode.RESTRICTED, resolved.SharingMode);
        Assert.Equal([grant], resolved.AccessGrants);

        // When the chain ends without reaching a non-inheriting folder, the shared
        // ProjectRootDefault instance comes back, and it gives everyone EDIT.
        Assert.Same(FileAccessResolution.ProjectRootDefault, FileAccessResolution.Resolve(leaf, [mid]));
        Assert.Equal(FileFileEveryoneLevel.EDIT, FileAccessResolution.ProjectRootDefault.EveryoneLevel);
        // An item with its own mode resolves to that mode even when the parent lookup finds
        // nothing.
        Assert.Equal(FileFileSharingMode.EVERYONE,
            FileAccessResolution.Resolve(leaf with { SharingMode = FileFileSharingMode.EVERYONE }, id => (FileContract?)null).SharingMode);

        // a and b name each other as parents and both inherit. The cycle must end in the project
        // default rather than loop forever.
        var a = new FileAccessResolution.ItemSharing(FileFileSharingMode.INHERIT, null, [], "b");
        var b = a with { ParentId = "a" };
        Assert.Same(FileAccessResolution.ProjectRootDefault, FileAccessResolution.Resolve(a, id => id == "a" ? a : b));
    }
}

namespace TaldeLin.Core.Files;

/// <summary>
/// Category bucket driving the file-list icon. Wider than <see cref="FilePreviewKind"/>
/// because the list renders an icon per file, while the preview surface only renders images.
/// </summary>
public enum FileTypeKind
{
    /// <summary>
    /// The list icon picks one bucket per file, and Generic is the fallback when no other category
    /// matches.
    /// </summary>
    Pdf,
    Image,
    Design,
    Doc,
    Sheet,
    Slide,
    Archive,
    Video,
    Audio,
    Code,
    Text,
    Generic
}

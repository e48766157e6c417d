namespace TaldeLin.Core.Files;

/// <summary>
/// Which inline preview surface a descriptor renders. Kept minimal: anything that
/// isn't an image falls through to the generic glyph + Download button.
/// </summary>
public enum FilePreviewKind
{
    /// <summary>
    /// Every non-image type collapses to Other and gets the generic glyph with Download.
    /// </summary>
    Image,
    Other
}

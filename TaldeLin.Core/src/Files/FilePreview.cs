/*
 * Classifies a file name into a short uppercase label and a type kind for icons, decides whether a
 * file or attachment renders as an inline image, and formats byte counts for display. TypeVisual
 * and IsImageAttachment both read the extension through Extension and look it up in the static
 * extension sets below. PreviewKind goes through IsPreviewableImageFile, which checks the file
 * type and current version and then hands the stored filename and content type to
 * IsImageAttachment.
 */
using TaldeLin.Contracts.Generated.File;

namespace TaldeLin.Core.Files;

/// <summary>
/// Preview routing (TS <c>getFilePreviewKind</c>) + type visuals (TS <c>getTypeVisual</c>).
/// Decides what a file should render in the details panel / a message-composer preview, and
/// the @legacy strip-icon type classification. View/protocol state for preview is the desktop's.
/// </summary>
public static class FilePreview
{
    /// <summary>
    /// The checks run in a fixed order and the first matching set decides, so "logo.svg" becomes a
    /// Code kind labelled "SVG", "a.tar.gz" maps to "ZIP", and a name with no usable extension such
    /// as "README" becomes Generic with the label "FILE".
    /// </summary>
    public static FileTypeVisual TypeVisual(string name)
    {
        var ext = Extension(name);
        if (ext == "pdf") return new FileTypeVisual("PDF", FileTypeKind.Pdf);
        if (ImageExtensions.Contains(ext)) return new FileTypeVisual(ShortLabel(ext), FileTypeKind.Image);
        if (DesignExtensions.Contains(ext)) return new FileTypeVisual(ShortLabel(ext), FileTypeKind.Design);
        if (DocExtensions.Contains(ext)) return new FileTypeVisual("DOC", FileTypeKind.Doc);
        if (SheetExtensions.Contains(ext)) return new FileTypeVisual(ext == "csv" ? "CSV" : "XLS", FileTypeKind.Sheet);
        if (SlideExtensions.Contains(ext)) return new FileTypeVisual("PPT", FileTypeKind.Slide);
        if (ArchiveExtensions.Contains(ext)) return new FileTypeVisual("ZIP", FileTypeKind.Archive);
        if (VideoExtensions.Contains(ext)) return new FileTypeVisual(ext == "mp4" ? "MP4" : "VID", FileTypeKind.Video);
        if (AudioExtensions.Contains(ext)) return new FileTypeVisual("AUD", FileTypeKind.Audio);
        if (CodeExtensions.Contains(ext)) return new FileTypeVisual(ShortLabel(ext), FileTypeKind.Code);
        if (TextExtensions.Contains(ext)) return new FileTypeVisual("TXT", FileTypeKind.Text);
        return new FileTypeVisual(ShortLabel(ext), FileTypeKind.Generic);
    }

    /// <summary>Does a stored attachment render as an inline image? MIME first, extension fallback
    /// for object-storage blobs uploaded as application/octet-stream.</summary>
    public static bool IsImageAttachment(string filename, string contentType)
    {
        // A null content type counts as empty, and parameters are dropped, so "Image/PNG;
        // charset=x" becomes "image/png".
        var mime = (contentType ?? string.Empty).Split(';')[0].Trim().ToLowerInvariant();
        // SVG is refused even with an image MIME type, and "svg" is not in the image extension
        // set, so an SVG never renders inline.
        if (mime.StartsWith("image/", StringComparison.Ordinal) && mime != "image/svg+xml") return true;
        // When the MIME check fails, the extension decides, so "photo.JPG" stored as
        // application/octet-stream still counts as an image.
        return ImageExtensions.Contains(Extension(filename));
    }

    /// <summary>Detail-panel preview (TS <c>isPreviewableImageFile</c>): only images render.</summary>
    public static bool IsPreviewableImageFile(TaldeLin.Contracts.Generated.File.File file)
    {
        // Folders, and files with no current version, never preview.
        return file.Type == FileFileType.FILE
               && file.CurrentVersion is not null
               && IsImageAttachment(file.CurrentVersion.Filename, file.CurrentVersion.ContentType);
    }

    /// <summary>Preview routing (TS <c>getFilePreviewKind</c>). Only <see cref="FilePreviewKind.Image"/>
    /// is renderable.</summary>
    public static FilePreviewKind PreviewKind(TaldeLin.Contracts.Generated.File.File file)
        => IsPreviewableImageFile(file) ? FilePreviewKind.Image : FilePreviewKind.Other;

    /// <summary>Human-readable byte count (TS <c>formatBytes</c>). <c>—</c> for unknown/zero.</summary>
    public static string FormatBytes(double? bytes)
    {
        // Null, zero and negative sizes all show the dash.
        if (bytes is null or <= 0) return "—";
        string[] sizes = { "B", "KB", "MB", "GB" };
        var size = bytes.Value;
        var i = 0;
        // Divides by 1024 until the value drops below 1024 or GB is reached, so 1536 gives 1.5 KB,
        // and anything past GB stays in GB (5 TB shows as 5120 GB).
        while (size >= 1024 && i < sizes.Length - 1)
        {
            size /= 1024;
            i++;
        }

        // Plain bytes print as whole numbers, while larger units keep one optional decimal, so
        // 2048 shows as "2 KB" and 1536 as "1.5 KB".
        return i == 0 ? $"{size:0} {sizes[i]}" : $"{size:0.#} {sizes[i]}";
    }

    private static readonly HashSet<string> ImageExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "png", "jpg", "jpeg", "gif", "webp", "avif", "bmp" };
    private static readonly HashSet<string> DesignExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "fig", "sketch", "xd", "psd", "ai" };
    private static readonly HashSet<string> DocExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "doc", "docx", "rtf", "odt", "pages" };
    private static readonly HashSet<string> SheetExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "xls", "xlsx", "csv", "ods", "numbers" };
    private static readonly HashSet<string> SlideExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "ppt", "pptx", "key", "odp" };
    private static readonly HashSet<string> ArchiveExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "zip", "rar", "7z", "tar", "gz" };
    private static readonly HashSet<string> VideoExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "mp4", "mov", "avi", "mkv", "webm", "m4v" };
    private static readonly HashSet<string> AudioExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "mp3", "wav", "m4a", "ogg", "flac", "aac" };
    private static readonly HashSet<string> CodeExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "ts", "tsx", "js", "jsx", "json", "py", "go", "rs", "java", "rb", "php", "sql", "sh", "css", "scss", "html", "md", "yml", "yaml", "svg" };
    private static readonly HashSet<string> TextExtensions = new(StringComparer.OrdinalIgnoreCase)
        { "txt", "log" };

    /// <summary>
    /// Takes the text after the last dot and lowercases it, so "file." yields an empty string and
    /// ".bashrc" yields "bashrc".
    /// </summary>
    private static string Extension(string name)
    {
        var dot = name.LastIndexOf('.');
        return dot < 0 || dot == name.Length - 1 ? string.Empty : name[(dot + 1)..].ToLowerInvariant();
    }

    private static string ShortLabel(string ext)
    {
        // An empty extension shows "FILE", and longer extensions are cut to four characters, so
        // "sketch" shows as "SKET".
        if (ext.Length == 0) return "FILE";
        return (ext.Length > 4 ? ext[..4] : ext).ToUpperInvariant();
    }
}

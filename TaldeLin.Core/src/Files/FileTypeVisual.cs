namespace TaldeLin.Core.Files;

/// <summary>The short type label and icon bucket shown for a file name.</summary>
public sealed record FileTypeVisual(string Label, FileTypeKind Kind);

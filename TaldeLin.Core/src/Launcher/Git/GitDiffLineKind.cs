namespace TaldeLin.Core.Launcher.Git;

// Tag for one rendered row of a diff file, after parsing the raw unified-diff text. Drives row color and gutter symbol.
public enum GitDiffLineKind
{
    // Hunk header (@@ -42,9 +42,11 @@ function ...).
    Hunk,

    // Added line (starts with '+').
    Add,

    // Deleted line (starts with '-').
    Del,

    // Context line (starts with ' ' or unprefixed).
    Ctx
}

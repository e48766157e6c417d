using System.Text.RegularExpressions;

namespace TaldeLin.Core.Docs;

/// <summary>
/// Heading anchor-slug + dedupe helpers for the docs editor. The result is used as the <c>id</c>
/// attribute on a heading — the slug is reduced to <c>[a-z0-9-]</c> first so untrusted heading
/// text cannot break out of the attribute value or carry script.
/// </summary>
public static class DocsSlug
{
    /// <summary>
    /// Whitespace and hyphens survive this pass, so word boundaries can still become hyphens
    /// afterwards.
    /// </summary>
    private static readonly Regex NonSlugChar = new(@"[^a-z0-9\s-]", RegexOptions.Compiled);

    private static readonly Regex WhitespaceRun = new(@"\s+", RegexOptions.Compiled);

    private static readonly Regex HyphenRun = new(@"-+", RegexOptions.Compiled);

    private static readonly Regex LeadingTrailingHyphens = new(@"^-+|-+$", RegexOptions.Compiled);

    /// <summary>
    /// Lowercases, trims, drops every char outside <c>[a-z0-9\s-]</c>, collapses whitespace runs to a
    /// single <c>-</c>, collapses hyphen runs, and trims leading/trailing hyphens. Falls back to
    /// <c>"section"</c> if the result is empty or null.
    /// </summary>
    public static string SlugifyHeadingText(string? text)
    {
        // The text is lowercased before stripping, so capital letters are kept as lowercase
        // instead of being removed; non-ASCII letters are still dropped.
        var lowered = (text ?? string.Empty).Trim().ToLowerInvariant();
        var stripped = NonSlugChar.Replace(lowered, string.Empty);
        var collapsedWhitespace = WhitespaceRun.Replace(stripped, "-");
        // Needed because original hyphens next to converted whitespace, as in "a - b" → "a---b",
        // would otherwise remain as a run.
        var collapsedHyphens = HyphenRun.Replace(collapsedWhitespace, "-");
        var trimmed = LeadingTrailingHyphens.Replace(collapsedHyphens, string.Empty);
        // An empty result, such as from "!!!" or "—", becomes "section", so a heading id is never
        // empty.
        return trimmed.Length > 0 ? trimmed : "section";
    }

    /// <summary>
    /// Returns <paramref name="baseSlug"/> if unused, otherwise <c>{base}-2</c>, <c>-3</c>, … until free,
    /// recording the final chosen slug into <paramref name="usedSlugs"/>.
    /// </summary>
    public static string DedupeSlug(string baseSlug, HashSet<string> usedSlugs)
    {
        var candidate = baseSlug;
        var i = 2;
        // The counter starts at 2, so the second "intro" becomes "intro-2"; if "intro-2" is
        // already in use it moves on to "intro-3".
        while (usedSlugs.Contains(candidate))
        {
            candidate = $"{baseSlug}-{i}";
            i++;
        }

        // The chosen slug is recorded so the next call sees it; the caller's set is mutated.
        usedSlugs.Add(candidate);
        return candidate;
    }
}

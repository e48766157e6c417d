/*
 * Holds the rules for cleaning rich-text HTML: the permitted tags and attributes, the attributes
 * that are always dropped, and a prefix pattern for link targets. It also has a strict parser for
 * small numeric attribute values. The lists are plain data, and nothing in this class applies them
 * itself.
 */
using System.Text.RegularExpressions;

namespace TaldeLin.Core.RichText;

public static class RichTextSanitize
{
    public static int? ParseStrictInt(string? raw, int min, int max)
    {
        if (string.IsNullOrEmpty(raw)) return null;

        // Only the text before the first comma counts, so "3,4" parses as 3.
        var token = raw.Split(',')[0];
        // The token must be one to four ASCII digits only, so signs, spaces and decimals give
        // null. The largest value is 9999, so int.Parse cannot overflow.
        if (!Regex.IsMatch(token, @"^[0-9]{1,4}\z")) return null;

        var parsed = int.Parse(token, System.Globalization.CultureInfo.InvariantCulture);
        // Out-of-range input is clamped rather than rejected. For example "9999" with min 1 and max
        // 100 gives 100.
        return Math.Min(max, Math.Max(min, parsed));
    }

    public static readonly IReadOnlyList<string> AllowedTags =
    [
        "p", "br", "strong", "em", "u", "s", "h1", "h2", "h3",
        "ul", "ol", "li", "blockquote", "pre", "code", "a", "img",
        "table", "thead", "tbody", "tr", "th", "td", "hr", "input",
        "label", "div", "span",
    ];

    public static readonly IReadOnlyList<string> AllowedAttr =
    [
        "href", "src", "alt", "title", "target", "rel", "colspan",
        "rowspan", "type", "checked", "disabled", "data-callout",
        "data-type", "data-checked", "data-color", "data-align",
        "colwidth", "data-row-height",
    ];

    /// <summary>
    /// Holds every AllowedAttr entry except href, src, alt and title.
    /// </summary>
    public static readonly IReadOnlyList<string> UriSafeAttr =
    [
        "type", "checked", "disabled", "target", "rel", "colspan", "rowspan", "data-callout",
        "data-type", "data-checked", "data-color", "data-align",
        "colwidth", "data-row-height",
    ];

    public static readonly IReadOnlyList<string> ForbidAttr =
    [
        "style", "onerror", "onload", "onclick",
    ];

    public static readonly Regex AllowedUriRegexp =
        new(@"^(?:https?:|mailto:|/)", RegexOptions.IgnoreCase);
}

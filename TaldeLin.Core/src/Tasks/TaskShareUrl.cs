using System;
using System.Text;
using System.Text.RegularExpressions;

namespace TaldeLin.Core.Tasks;

/// <summary>
/// Pure slug + share-URL arithmetic for the ticket page's copy-link affordance.
/// No Blazor types, no clipboard calls, no ambient state — host pages read
/// <c>navigation.BaseUri</c> and feed it in as the origin.
///
/// <para>Notion-style share URL <c>/{projectSlug}/{taskKey}/{taskId}</c>: appearance is human
/// (project-key + key), identity is the <c>taskId</c>.</para>
/// </summary>
public static class TaskShareUrl
{
    /// <summary>Default origin used when no explicit origin source is wired in.</summary>
    public const string DefaultOrigin = "https://www.taldelin.com";

    /// <summary>
    /// Lowercases and trims <paramref name="name"/>, drops every char outside
    /// <c>[a-z0-9 \-]</c>, collapses <c>\s+</c> into single dashes, then collapses
    /// repeated dashes. Output preserves Latin letters, digits, and dashes only.
    /// </summary>
    public static string SlugifyProjectName(string name)
    {
        // Lowercase, then whitelist [a-z0-9 -].
        var lowered = name.ToLowerInvariant().Trim();
        // Runs after ToLowerInvariant, so uppercase ASCII is kept as lowercase; accented and other
        // non-ASCII letters are dropped.
        var whitelisted = new StringBuilder(lowered.Length);
        foreach (var ch in lowered)
        {
            if ((ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9') || ch == ' ' || ch == '-')
            {
                whitelisted.Append(ch);
            }
        }
        // Only spaces survive the whitelist, so this turns space runs into one dash: "taldelin
        // app" → "taldelin-app".
        var spacesCollapsed = Regex.Replace(whitelisted.ToString(), @"\s+", "-");
        // Needed for input like "a - b", which becomes "a---b" after the space pass and then
        // "a-b". Leading or trailing dashes from the input are kept.
        return Regex.Replace(spacesCollapsed, @"-+", "-");
    }

    /// <summary>
    /// Builds the canonical share URL. <paramref name="projectName"/> slugifies; falls
    /// back to <c>"project"</c> when the result is empty. <paramref name="taskKey"/>
    /// is URL-encoded. <paramref name="origin"/> trims a trailing slash so
    /// every segment is separated by exactly one.
    ///
    /// <para>Example: <c>BuildTaskShareUrl("TaldeLin App", "OB-7", "abc123", "https://www.taldelin.com")</c>
    /// → <c>https://www.taldelin.com/taldelin-app/OB-7/abc123</c>.</para>
    /// </summary>
    public static string BuildTaskShareUrl(
        string projectName,
        string taskKey,
        string taskId,
        string origin)
    {
        var slug = SlugifyProjectName(projectName);
        // A name made only of dropped characters slugifies to empty, and an empty segment would
        // make a double slash in the URL.
        if (string.IsNullOrEmpty(slug))
        {
            slug = "project";
        }
        // Escaping keeps a key containing "/" or "?" in a single path segment; taskId is inserted
        // unescaped.
        var encodedKey = Uri.EscapeDataString(taskKey);
        return $"{origin.TrimEnd('/')}/{slug}/{encodedKey}/{taskId}";
    }
}

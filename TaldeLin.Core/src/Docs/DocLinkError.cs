using System.Text.RegularExpressions;

namespace TaldeLin.Core.Docs;

/// <summary>
/// Maps a doc-linking server/client error string onto friendlier doc-library popup copy.
/// The server returns explicit <c>detail</c> strings for the common doc-linking failures, so these
/// map on exact / unambiguous substrings rather than bare status codes (the API error message
/// format is <c>API error (&lt;status&gt;): &lt;content&gt;</c>). Anything unmapped is returned
/// as-is — a fallback mapping must never swallow an informative message.
/// </summary>
public static class DocLinkError
{
    private const string Fallback = "Couldn't link. Please try again.";

    private static readonly RegexOptions Opts = RegexOptions.IgnoreCase | RegexOptions.Compiled;
    private static readonly Regex AlreadyLinked = new("already linked at", Opts);
    private static readonly Regex Forbidden = new("403|forbidden|permission", Opts);
    private static readonly Regex CreatorOrLead = new("creator|lead|copy or move", Opts);
    private static readonly Regex FolderOrDestination = new("folder|destination", Opts);
    private static readonly Regex SameProject = new("target_project_id must differ", Opts);

    /// <summary>Returns the popup copy for a raw server/client error message.</summary>
    public static string Text(string message)
    {
        // An empty or null message has nothing worth showing, so it becomes the generic retry
        // text.
        if (string.IsNullOrEmpty(message))
        {
            return Fallback;
        }

        // The order of these checks matters: an "already linked at" message containing
        // "permission" still passes through as-is instead of turning into the permission copy.
        if (AlreadyLinked.IsMatch(message))
        {
            return message;
        }

        // Also matches a bare "403" anywhere in the text, including the API error prefix "API
        // error (403)".
        if (Forbidden.IsMatch(message))
        {
            return "You don't have permission to link here.";
        }

        // Messages naming a creator/lead rule or a folder/destination are informative already, so
        // they are returned untouched.
        if (CreatorOrLead.IsMatch(message) || FolderOrDestination.IsMatch(message))
        {
            return message;
        }

        if (SameProject.IsMatch(message))
        {
            return "Choose a different destination project.";
        }

        return message switch
        {
            "Network error" or "Choose a destination project" => Fallback,
            _ => message,
        };
    }
}

/*
 * Turns a free-form task search string into field clauses plus leftover title text, then tests
 * tasks against the result. Input is split on spaces, with double quotes keeping spaces inside one
 * token. Tokens shaped like field:value, -field:value or field!=value are resolved against the
 * lists in a FilterQueryContext and stored as include or exclude values. All other tokens are
 * joined into a title substring. TaskMatchesFilterQuery then requires membership in each non-empty
 * include list and rejects membership in any exclude list, comparing against each enum's JSON wire
 * name.
 */
using System.Reflection;
using System.Text.Json.Serialization;
using TaskTask = TaldeLin.Contracts.Generated.Task.Task;
using TaskTaskPriority = TaldeLin.Contracts.Generated.Task.TaskTaskPriority;
using TaskTaskStatus = TaldeLin.Contracts.Generated.Task.TaskTaskStatus;
using TaskTaskType = TaldeLin.Contracts.Generated.Task.TaskTaskType;

namespace TaldeLin.Core.Filters;

public static class TaskFilterQuery
{
    /// <summary>
    /// Sentinel returned by ResolveAssignee for "unassigned" or "none". The matcher reads it as
    /// "task.Assignee is null" rather than comparing it with a Gmail value.
    /// </summary>
    public const string UnassignedFilter = "__unassigned__";

    /// <summary>
    /// The comparison is ordinal, but callers lowercase the field name first, so "Status:done" is
    /// still accepted.
    /// </summary>
    private static readonly HashSet<string> AllowedFields = new(StringComparer.Ordinal)
    {
        "assignee", "status", "priority", "project", "type",
    };

    /// <summary>
    /// Both REGULAR and TASK display as "Task". So ResolveType("task") returns whichever of the two
    /// comes first in ctx.TypeOptions.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> TicketTypeLabels =
        new Dictionary<string, string>
        {
            ["EPIC"] = "Epic",
            ["REGULAR"] = "Task",
            ["STORY"] = "Story",
            ["PLANNING"] = "Planning",
            ["BUG"] = "Bug",
            ["TASK"] = "Task",
            ["SUBTASK"] = "SubTicket",
            ["ENHANCEMENT"] = "Enhancement",
            ["DEPRECATE"] = "Deprecate",
        };

    /// <summary>
    /// Unmapped codes fall back to the raw code itself.
    /// </summary>
    internal static string TypeDisplayLabel(string type) =>
        TicketTypeLabels.TryGetValue(type, out var label) ? label : type;

    /// <summary>
    /// Only the plain space separates tokens, and quote characters are kept in the token for
    /// StripQuotes to remove later. Example: `status:"In Progress" bug` gives `status:"In
    /// Progress"` and `bug`. An unclosed quote swallows the rest of the input into one token.
    /// </summary>
    public static IReadOnlyList<string> TokenizeFilterQuery(string input)
    {
        var tokens = new List<string>();
        var i = 0;
        while (i < input.Length)
        {
            while (i < input.Length && input[i] == ' ')
                i++;
            if (i >= input.Length)
                break;

            var sb = new System.Text.StringBuilder();
            var inQuotes = false;
            while (i < input.Length)
            {
                var c = input[i];
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                    sb.Append(c);
                    i++;
                    continue;
                }

                if (!inQuotes && c == ' ')
                    break;

                sb.Append(c);
                i++;
            }

            if (sb.Length > 0)
                tokens.Add(sb.ToString());
        }

        return tokens;
    }

    /// <summary>
    /// Strips only when the value both starts and ends with a quote. A lone `"` (length 1) is
    /// returned unchanged.
    /// </summary>
    internal static string StripQuotes(string raw)
    {
        if (raw.Length >= 2 && raw.StartsWith('"') && raw.EndsWith('"'))
            return raw[1..^1];
        return raw;
    }

    /// <summary>
    /// Walks ctx.StatusOrder in order and returns the first canonical code that matches
    /// case-insensitively. The match can be on the code, on its label, or on the label with spaces
    /// removed. Example: "inprogress" matches a status labelled "In Progress".
    /// </summary>
    internal static string? ResolveStatus(string raw, FilterQueryContext ctx)
    {
        var lower = raw.ToLowerInvariant();
        foreach (var s in ctx.StatusOrder)
        {
            if (s.ToLowerInvariant() == lower)
                return s;
            if (ctx.StatusLabels.TryGetValue(s, out var label))
            {
                if (label.ToLowerInvariant() == lower)
                    return s;
                if (label.ToLowerInvariant().Replace(" ", "") == lower.Replace(" ", ""))
                    return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Matches case-insensitively against each priority code and its capitalised display form, in
    /// PriorityOrder order. The code is returned, not the input.
    /// </summary>
    internal static string? ResolvePriority(string raw, FilterQueryContext ctx)
    {
        var lower = raw.ToLowerInvariant();
        foreach (var p in ctx.PriorityOrder)
        {
            if (p.ToLowerInvariant() == lower)
                return p;
            var display = p.Length > 0
                ? char.ToUpperInvariant(p[0]) + p[1..].ToLowerInvariant()
                : p;
            if (display.ToLowerInvariant() == lower)
                return p;
        }

        return null;
    }

    internal static string? ResolveType(string raw, FilterQueryContext ctx)
    {
        var lower = raw.ToLowerInvariant();
        // These aliases resolve only if the context offers DEPRECATE. Otherwise they yield null,
        // and the clause is dropped.
        if (lower is "obsolete" or "deprecated" or "deprecate")
            return ctx.TypeOptions.Contains("DEPRECATE") ? "DEPRECATE" : null;

        foreach (var t in ctx.TypeOptions)
        {
            if (t.ToLowerInvariant() == lower)
                return t;
            if (TypeDisplayLabel(t).ToLowerInvariant() == lower)
                return t;
        }

        return null;
    }

    /// <summary>
    /// Tries three passes, each taking the first project in list order: exact id, exact name, then
    /// name containing the input. Example: "web" picks a project named "Website" when no id or name
    /// equals "web".
    /// </summary>
    internal static string? ResolveProject(string raw, FilterQueryContext ctx)
    {
        var lower = raw.ToLowerInvariant();
        var exact = ctx.Projects.FirstOrDefault(p =>
            p.ProjectId.ToLowerInvariant() == lower);
        if (exact != null)
            return exact.ProjectId;
        var byName = ctx.Projects.FirstOrDefault(p =>
            p.Name.ToLowerInvariant() == lower);
        if (byName != null)
            return byName.ProjectId;
        return ctx.Projects.FirstOrDefault(p =>
            p.Name.ToLowerInvariant().Contains(lower))?.ProjectId;
    }

    /// <summary>
    /// The keywords are checked before names, so a person named "None" cannot be selected by name.
    /// The three passes mirror ResolveProject and return the Gmail address.
    /// </summary>
    internal static string? ResolveAssignee(string raw, FilterQueryContext ctx)
    {
        var lower = raw.ToLowerInvariant();
        if (lower is "unassigned" or "none")
            return UnassignedFilter;

        var exact = ctx.Assignees.FirstOrDefault(a =>
            a.Gmail.ToLowerInvariant() == lower);
        if (exact != null)
            return exact.Gmail;

        var byName = ctx.Assignees.FirstOrDefault(a =>
            a.Name.ToLowerInvariant() == lower);
        if (byName != null)
            return byName.Gmail;

        return ctx.Assignees.FirstOrDefault(a =>
            a.Name.ToLowerInvariant().Contains(lower))?.Gmail;
    }

    /// <summary>
    /// Unknown fields yield null, but ParseFilterToken rejects them via AllowedFields before
    /// calling this.
    /// </summary>
    private static string? ResolveFieldClause(string field, string rawValue, FilterQueryContext ctx) =>
        field switch
        {
            "assignee" => ResolveAssignee(rawValue, ctx),
            "status" => ResolveStatus(rawValue, ctx),
            "priority" => ResolvePriority(rawValue, ctx),
            "project" => ResolveProject(rawValue, ctx),
            "type" => ResolveType(rawValue, ctx),
            _ => null,
        };

    /// <summary>
    /// Collects resolved values while tokens are parsed; ToImmutable pairs them with the final
    /// title text.
    /// </summary>
    private sealed class MutableParsedQuery
    {
        public readonly List<string> Assignees = [];
        public readonly List<string> ExcludeAssignees = [];
        public readonly List<string> Statuses = [];
        public readonly List<string> ExcludeStatuses = [];
        public readonly List<string> Priorities = [];
        public readonly List<string> ExcludePriorities = [];
        public readonly List<string> ProjectIds = [];
        public readonly List<string> ExcludeProjectIds = [];
        public readonly List<string> Types = [];
        public readonly List<string> ExcludeTypes = [];

        public ParsedTaskFilterQuery ToImmutable(string titleSearch) =>
            new()
            {
                TitleSearch = titleSearch,
                Assignees = Assignees,
                ExcludeAssignees = ExcludeAssignees,
                Statuses = Statuses,
                ExcludeStatuses = ExcludeStatuses,
                Priorities = Priorities,
                ExcludePriorities = ExcludePriorities,
                ProjectIds = ProjectIds,
                ExcludeProjectIds = ExcludeProjectIds,
                Types = Types,
                ExcludeTypes = ExcludeTypes,
            };
    }

    /// <summary>
    /// The default branch serves "type", which relies on the field having passed AllowedFields. The
    /// Contains check means a repeated clause is stored once.
    /// </summary>
    private static void PushResolvedClause(
        MutableParsedQuery result,
        string field,
        string resolved,
        bool negated
    )
    {
        var target = field switch
        {
            "assignee" => negated ? result.ExcludeAssignees : result.Assignees,
            "status" => negated ? result.ExcludeStatuses : result.Statuses,
            "priority" => negated ? result.ExcludePriorities : result.Priorities,
            "project" => negated ? result.ExcludeProjectIds : result.ProjectIds,
            _ => negated ? result.ExcludeTypes : result.Types,
        };
        if (!target.Contains(resolved))
            target.Add(resolved);
    }

    /// <summary>
    /// Returns true when the token was consumed as a filter clause, even if its value did not
    /// resolve and nothing was stored. False sends the token to free text.
    /// </summary>
    private static bool ParseFilterToken(
        string token,
        FilterQueryContext ctx,
        MutableParsedQuery result
    )
    {
        var notIdx = token.IndexOf("!=", StringComparison.Ordinal);
        // notIdx > 0 requires a field name before "!=". Example: "status!=done" gives field
        // "status" and value "done", stored as an exclusion.
        if (notIdx > 0)
        {
            var notFieldName = token[..notIdx].ToLowerInvariant();
            var notRawValue = StripQuotes(token[(notIdx + 2)..]);
            if (notRawValue.Length == 0)
                return false;
            if (!AllowedFields.Contains(notFieldName))
                return false;

            var notResolved = ResolveFieldClause(notFieldName, notRawValue, ctx);
            if (notResolved != null)
                PushResolvedClause(result, notFieldName, notResolved, true);
            return true;
        }

        var negated = false;
        var t = token;
        // A leading '-' means negation only when a colon follows at position 2 or later. So
        // "-status:done" becomes a negated "status:done", while "-:x" or "-foo" are left as
        // ordinary tokens.
        if (t.StartsWith('-') && t.IndexOf(':') > 1)
        {
            negated = true;
            t = t[1..];
        }

        var colonIdx = t.IndexOf(':');
        // Tokens with no colon, or with a leading colon, are free text.
        if (colonIdx <= 0)
            return false;

        var fieldName = t[..colonIdx].ToLowerInvariant();
        var rawValue = StripQuotes(t[(colonIdx + 1)..]);
        // "status:" with nothing after it, or "status:\"\"", falls back to free text rather than
        // an empty clause.
        if (rawValue.Length == 0)
            return false;
        // Unknown fields such as "note:foo" become title search text.
        if (!AllowedFields.Contains(fieldName))
            return false;

        var resolved = ResolveFieldClause(fieldName, rawValue, ctx);
        if (resolved != null)
            PushResolvedClause(result, fieldName, resolved, negated);
        return true;
    }

    public static ParsedTaskFilterQuery ParseTaskFilterQuery(
        string input,
        FilterQueryContext ctx
    )
    {
        // The input is trimmed before tokenizing; TokenizeFilterQuery already skips runs of spaces
        // between tokens.
        var tokens = TokenizeFilterQuery(input.Trim());
        var result = new MutableParsedQuery();
        var freeText = new List<string>();

        foreach (var token in tokens)
        {
            if (!ParseFilterToken(token, ctx, result))
                freeText.Add(StripQuotes(token));
        }

        // Free-text tokens are joined with single spaces into one substring. Example: `fix login
        // status:done` searches titles containing "fix login" as a contiguous phrase.
        return result.ToImmutable(string.Join(' ', freeText).Trim());
    }

    /// <summary>
    /// Reads the JsonStringEnumMemberName attribute on the enum member and falls back to the member
    /// name. These strings must equal the codes that the context lists supply to the parser.
    /// </summary>
    private static string WireValue<TEnum>(TEnum value) where TEnum : struct, Enum =>
        typeof(TEnum).GetField(value.ToString())
            ?.GetCustomAttribute<JsonStringEnumMemberNameAttribute>()
            ?.Name
        ?? value.ToString();

    public static bool TaskMatchesFilterQuery(
        TaskTask task,
        ParsedTaskFilterQuery parsed,
        bool hideDeprecateUnlessFiltered = false
    )
    {
        // When enabled, deprecated tasks are shown only if the query explicitly includes type
        // DEPRECATE; excluding it is not enough to reveal them.
        if (
            hideDeprecateUnlessFiltered &&
            task.Type == TaskTaskType.DEPRECATE &&
            !parsed.Types.Contains("DEPRECATE")
        )
            return false;

        // An empty title search skips this check; otherwise the comparison ignores case.
        if (
            parsed.TitleSearch.Length > 0 &&
            !task.Title.Contains(
                parsed.TitleSearch,
                StringComparison.OrdinalIgnoreCase
            )
        )
            return false;

        // Project, type, status and priority use List.Contains, which is case-sensitive, so
        // resolvers must return the exact stored form.
        if (parsed.ProjectIds.Count > 0 && !parsed.ProjectIds.Contains(task.ProjectId))
            return false;
        if (parsed.ExcludeProjectIds.Contains(task.ProjectId))
            return false;

        // The task's enum values are converted to wire names so they can be compared with the
        // resolved string codes.
        var typeWire = WireValue(task.Type);
        if (parsed.Types.Count > 0 && !parsed.Types.Contains(typeWire))
            return false;
        if (parsed.ExcludeTypes.Contains(typeWire))
            return false;

        var statusWire = WireValue(task.Status);
        if (parsed.Statuses.Count > 0 && !parsed.Statuses.Contains(statusWire))
            return false;
        if (parsed.ExcludeStatuses.Contains(statusWire))
            return false;

        var priorityWire = WireValue(task.Priority);
        if (parsed.Priorities.Count > 0 && !parsed.Priorities.Contains(priorityWire))
            return false;
        if (parsed.ExcludePriorities.Contains(priorityWire))
            return false;

        // The task passes if any include entry matches. The sentinel matches a missing assignee,
        // and other entries match the Gmail address ignoring case.
        if (
            parsed.Assignees.Count > 0 &&
            !parsed.Assignees.Any(a =>
                a == UnassignedFilter
                    ? task.Assignee == null
                    : string.Equals(
                        task.Assignee?.Gmail,
                        a,
                        StringComparison.OrdinalIgnoreCase
                    )
            )
        )
            return false;

        // Rejects the task if any exclude entry matches. So "-assignee:none" hides unassigned
        // tasks.
        if (
            parsed.ExcludeAssignees.Count > 0 &&
            parsed.ExcludeAssignees.Any(a =>
                a == UnassignedFilter
                    ? task.Assignee == null
                    : string.Equals(
                        task.Assignee?.Gmail,
                        a,
                        StringComparison.OrdinalIgnoreCase
                    )
            )
        )
            return false;

        // Every check passed. An empty parsed query therefore matches all tasks except deprecated
        // ones hidden by the flag.
        return true;
    }
}

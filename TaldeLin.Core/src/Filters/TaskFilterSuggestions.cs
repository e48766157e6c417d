/*
 * Produces autocomplete suggestions for a filter query made of space-separated tokens such as
 * "status:open", "-priority:high" or "type!=bug", and splices a chosen suggestion back into the
 * query. GetFilterSuggestions first asks ResolveActiveFieldValue whether the cursor sits in, or
 * just after, a known field token. If it does, and that field is enabled in the context,
 * BuildValueSuggestions lists matching values from the context, capped at twelve. Otherwise it
 * lists field names whose key or label starts with the typed fragment. ApplyFilterSuggestion
 * replaces the token fragment left of the cursor with the suggestion's insert text and returns the
 * new query and cursor.
 */
namespace TaldeLin.Core.Filters;

public static class TaskFilterSuggestions
{
    /// <summary>
    /// Keys accepted when parsing a token, and the enabled set used when the context's
    /// EnabledFields is null; FilterFieldDefs lists the same five keys and sets the order and text
    /// of field suggestions.
    /// </summary>
    public static readonly IReadOnlyList<string> FilterFields = new[]
    {
        "assignee",
        "status",
        "priority",
        "project",
        "type"
    };

    public static readonly IReadOnlyList<FilterFieldDef> FilterFieldDefs = new[]
    {
        new FilterFieldDef("assignee", "Assignee", "Filter by assignee name or unassigned"),
        new FilterFieldDef("status", "Status", "Filter by workflow status"),
        new FilterFieldDef("priority", "Priority", "Filter by priority level"),
        new FilterFieldDef("project", "Project", "Filter by project name"),
        new FilterFieldDef("type", "Type", "Filter by ticket type")
    };

    private const int ValueSuggestionCap = 12;
    private const string NotEqualDetailText = "Not equal";
    private const string NegatedFieldDetail = "Not equal — exclude matching values";

    /// <summary>
    /// Clamps the cursor into the string, then scans left to the nearest space, so the fragment is
    /// only the part of the current token left of the cursor; for "status:op x" with cursor 9 it
    /// returns (0, "status:op").
    /// </summary>
    public static (int Start, string Fragment) GetTokenFragment(string query, int cursor)
    {
        var end = Math.Max(0, Math.Min(cursor, query.Length));
        var start = end;
        while (start > 0 && query[start - 1] != ' ')
            start--;
        return (start, query[start..end]);
    }

    private static string QuoteIfNeeded(string value)
    {
        // Wrapping multi-word names in double quotes keeps the inserted value one token; quotes
        // inside the value are left as they are.
        return value.Contains(' ', StringComparison.Ordinal) ? $"\"{value}\"" : value;
    }

    private static bool FieldIsActive(string fieldKey, FilterQueryContext ctx)
    {
        // A null EnabledFields means every field in FilterFields counts as enabled.
        var enabled = ctx.EnabledFields ?? FilterFields;
        return enabled.Contains(fieldKey);
    }

    /// <summary>
    /// Returns the field key, the lowercased value typed so far, and whether it is negated, or null
    /// when no value completion applies; both "field!=value" and "-field:value" count as negated.
    /// </summary>
    private static (string Field, string ValuePrefix, bool Negated)? ResolveActiveFieldValue(string query, int cursor)
    {
        var (_, fragment) = GetTokenFragment(query, cursor);
        var token = fragment.Trim();

        // Case one: the cursor is inside a token holding ':' or "!=". The "!=" form is tried first
        // and needs at least one key character before it.
        if (token.Contains(':', StringComparison.Ordinal) || token.Contains("!=", StringComparison.Ordinal))
        {
            var neqIdx = token.IndexOf("!=", StringComparison.Ordinal);
            if (neqIdx > 0)
            {
                var key = token[..neqIdx].ToLowerInvariant();
                if (!FilterFields.Contains(key))
                    return null;
                // Example: "Priority!=Hi" gives ("priority", "hi", true).
                return (key, token[(neqIdx + 2)..].ToLowerInvariant(), true);
            }

            var negated = false;
            var t = token;
            // A leading '-' counts as negation only when the colon sits at index 2 or later, so at
            // least one key character follows the dash; "-status:do" gives ("status", "do", true).
            if (t.StartsWith('-') && t.IndexOf(':', StringComparison.Ordinal) > 1)
            {
                negated = true;
                t = t[1..];
            }

            var idx = t.IndexOf(':', StringComparison.Ordinal);
            if (idx < 0)
                return null;
            var fieldPart = t[..idx].ToLowerInvariant();
            if (!FilterFields.Contains(fieldPart))
                return null;
            return (fieldPart, t[(idx + 1)..].ToLowerInvariant(), negated);
        }

        // Case two: the fragment is empty because the cursor follows a space. The previous token
        // is checked, and values are offered only if it ends right at its operator: "status: "
        // gives ("status", "", false), while "status:done " gives null so field suggestions appear
        // instead.
        if (token.Length == 0 && cursor > 0)
        {
            var end = Math.Min(cursor, query.Length);
            // Step back over the spaces between the previous token and the cursor.
            while (end > 0 && query[end - 1] == ' ')
                end--;
            if (end == 0)
                return null;

            var start = end;
            while (start > 0 && query[start - 1] != ' ')
                start--;
            var tokenText = query[start..end];

            var neqIdx = tokenText.IndexOf("!=", StringComparison.Ordinal);
            if (neqIdx > 0)
            {
                var key = tokenText[..neqIdx].ToLowerInvariant();
                if (!FilterFields.Contains(key))
                    return null;
                // "assignee!= " yields an empty prefix; "assignee!=bob " yields null because a
                // value is already present.
                return tokenText.Length == neqIdx + 2 ? (key, string.Empty, true) : null;
            }

            var negated = false;
            var t = tokenText;
            if (t.StartsWith('-') && t.IndexOf(':', StringComparison.Ordinal) > 1)
            {
                negated = true;
                t = t[1..];
            }

            var idx = t.IndexOf(':', StringComparison.Ordinal);
            if (idx < 0)
                return null;

            var fieldPart = t[..idx].ToLowerInvariant();
            if (!FilterFields.Contains(fieldPart))
                return null;
            var valuePart = t[(idx + 1)..];
            if (valuePart.Length == 0)
                return (fieldPart, string.Empty, negated);
        }

        // Reached for tokens with no operator, for previous tokens that already carry a value, and
        // when the cursor is at position 0.
        return null;
    }

    /// <summary>
    /// Matching is an ordinal substring test against lowercased text, so valuePrefix must already
    /// be lowercase, which ResolveActiveFieldValue guarantees. Results follow the order of the
    /// context's collections, and negation is always inserted in "-field:" form, even when the user
    /// typed "!=".
    /// </summary>
    private static IReadOnlyList<FilterSuggestion> BuildValueSuggestions(
        string fieldKey,
        string valuePrefix,
        FilterQueryContext ctx,
        bool negated)
    {
        var suggestions = new List<FilterSuggestion>();
        var insertPrefix = negated ? $"-{fieldKey}:" : $"{fieldKey}:";
        var valueDetail = negated ? NotEqualDetailText : null;

        switch (fieldKey)
        {
            case "assignee":
                // Unlike the other values, "unassigned" matches only by prefix and is listed
                // first; an empty prefix matches it.
                if ("unassigned".StartsWith(valuePrefix, StringComparison.Ordinal))
                {
                    suggestions.Add(new FilterSuggestion
                    {
                        InsertText = $"{insertPrefix}unassigned",
                        Label = "unassigned",
                        Detail = negated ? "Not equal — no assignee" : "No assignee",
                        Kind = FilterSuggestionKind.Value
                    });
                }

                foreach (var assignee in ctx.Assignees)
                {
                    // Either the name or the Gmail may match, but only the name is inserted; the
                    // Gmail is shown as detail unless the suggestion is negated.
                    if (!assignee.Name.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal) &&
                        !assignee.Gmail.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal))
                        continue;

                    suggestions.Add(new FilterSuggestion
                    {
                        InsertText = $"{insertPrefix}{QuoteIfNeeded(assignee.Name)}",
                        Label = assignee.Name,
                        Detail = negated ? valueDetail : assignee.Gmail,
                        Kind = FilterSuggestionKind.Value
                    });
                }

                break;

            case "status":
                foreach (var key in ctx.StatusOrder)
                {
                    // Falls back to the raw key when no display label exists, and the label rather
                    // than the key is inserted.
                    var label = ctx.StatusLabels.TryGetValue(key, out var displayLabel) ? displayLabel : key;
                    if (!label.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal) &&
                        !key.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal))
                        continue;

                    suggestions.Add(new FilterSuggestion
                    {
                        InsertText = $"{insertPrefix}{QuoteIfNeeded(label)}",
                        Label = label,
                        Detail = valueDetail,
                        Kind = FilterSuggestionKind.Value
                    });
                }

                break;

            case "priority":
                foreach (var priority in ctx.PriorityOrder)
                {
                    // The first letter is uppercased and the rest lowercased, so "HIGH" shows as
                    // "High" and is inserted as "high"; an empty string stays empty.
                    var label = priority.Length > 0
                        ? char.ToUpperInvariant(priority[0]) + priority[1..].ToLowerInvariant()
                        : priority;
                    if (!label.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal) &&
                        !priority.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal))
                        continue;

                    suggestions.Add(new FilterSuggestion
                    {
                        InsertText = $"{insertPrefix}{label.ToLowerInvariant()}",
                        Label = label,
                        Detail = valueDetail,
                        Kind = FilterSuggestionKind.Value
                    });
                }

                break;

            case "project":
                foreach (var project in ctx.Projects)
                {
                    if (!project.Name.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal))
                        continue;

                    suggestions.Add(new FilterSuggestion
                    {
                        InsertText = $"{insertPrefix}{QuoteIfNeeded(project.Name)}",
                        Label = project.Name,
                        Detail = valueDetail,
                        Kind = FilterSuggestionKind.Value
                    });
                }

                break;

            case "type":
                foreach (var type in ctx.TypeOptions)
                {
                    // The lowercased display label is inserted rather than the raw type value.
                    var label = TaskFilterQuery.TypeDisplayLabel(type);
                    if (!label.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal) &&
                        !type.ToLowerInvariant().Contains(valuePrefix, StringComparison.Ordinal))
                        continue;

                    suggestions.Add(new FilterSuggestion
                    {
                        InsertText = $"{insertPrefix}{label.ToLowerInvariant()}",
                        Label = label,
                        Detail = valueDetail,
                        Kind = FilterSuggestionKind.Value
                    });
                }

                break;

            default:
                // Keys outside the five handled cases yield an empty list.
                return suggestions;
        }

        return Cap(suggestions);
    }

    /// <summary>
    /// Keeps the first twelve in source order, so later matches are dropped rather than ranked.
    /// </summary>
    private static IReadOnlyList<FilterSuggestion> Cap(List<FilterSuggestion> suggestions)
    {
        return suggestions.Count > ValueSuggestionCap
            ? suggestions.GetRange(0, ValueSuggestionCap)
            : suggestions;
    }

    public static IReadOnlyList<FilterSuggestion> GetFilterSuggestions(
        string query,
        int cursor,
        FilterQueryContext ctx)
    {
        var activeField = ResolveActiveFieldValue(query, cursor);
        // A value position on a disabled field falls through to field suggestions.
        if (activeField is { } active && FieldIsActive(active.Field, ctx))
        {
            return BuildValueSuggestions(active.Field, active.ValuePrefix, ctx, active.Negated);
        }

        var (_, fragment) = GetTokenFragment(query, cursor);
        // A leading '-' marks negation and is stripped; the rest must be a prefix of the key or of
        // the lowercased label.
        var prefix = fragment.Trim().ToLowerInvariant();
        var negated = false;
        if (prefix.StartsWith('-'))
        {
            negated = true;
            prefix = prefix[1..];
        }

        var enabled = ctx.EnabledFields ?? FilterFields;
        var suggestions = new List<FilterSuggestion>();
        foreach (var field in FilterFieldDefs)
        {
            if (!enabled.Contains(field.Key))
                continue;
            if (!field.Key.StartsWith(prefix, StringComparison.Ordinal) &&
                !field.Label.ToLowerInvariant().StartsWith(prefix, StringComparison.Ordinal))
                continue;

            suggestions.Add(new FilterSuggestion
            {
                InsertText = $"{field.Key}:",
                Label = field.Key,
                Detail = field.Description,
                Kind = FilterSuggestionKind.Field
            });

            // The negated variant is added next to each field when nothing has been typed, or when
            // the user started with '-'.
            if (negated || prefix.Length == 0)
            {
                suggestions.Add(new FilterSuggestion
                {
                    InsertText = $"-{field.Key}:",
                    Label = $"-{field.Key}",
                    Detail = NegatedFieldDetail,
                    Kind = FilterSuggestionKind.Field
                });
            }
        }

        if (!negated)
            return suggestions;

        // After a '-' only the negated entries remain; "-st" leaves just "-status:".
        return suggestions.Where(s => s.InsertText.StartsWith('-')).ToList();
    }

    /// <summary>
    /// Text right of the cursor is kept even when it continues the same token.
    /// </summary>
    public static (string Query, int Cursor) ApplyFilterSuggestion(string query, int cursor, FilterSuggestion suggestion)
    {
        var end = Math.Max(0, Math.Min(cursor, query.Length));
        var (start, _) = GetTokenFragment(query, end);
        var before = query[..start];
        var after = query[end..];
        var needsLeadingSpace = before.Length > 0 && !before.EndsWith(' ');
        var leadingSpace = needsLeadingSpace ? " " : string.Empty;
        // Values get a trailing space so the next token can start; field names do not, so the
        // cursor stays after ':' and value completion follows. For example, "sta" with cursor 3
        // and "status:" gives ("status:", 7), and "status:do" with "status:done" gives
        // ("status:done ", 12).
        var trailingSpace = suggestion.Kind == FilterSuggestionKind.Value ? " " : string.Empty;
        var newQuery = $"{before}{leadingSpace}{suggestion.InsertText}{trailingSpace}{after}";
        var newCursor = before.Length + leadingSpace.Length + suggestion.InsertText.Length + trailingSpace.Length;
        return (newQuery, newCursor);
    }
}

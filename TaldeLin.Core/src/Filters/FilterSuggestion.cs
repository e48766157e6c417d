namespace TaldeLin.Core.Filters;

/// <summary>One entry of the filter autocomplete: the text it inserts, its label and detail line.</summary>
public sealed record FilterSuggestion
{
    public required string InsertText { get; init; }
    public required string Label { get; init; }
    public string? Detail { get; init; }
    public FilterSuggestionKind Kind { get; init; }
}

/// <summary>A filterable field: its key as typed in the query, label and description.</summary>
public sealed record FilterFieldDef(string Key, string Label, string Description);

namespace TaldeLin.Core.Filters;

/// <summary>
/// Determines what kind of suggestion is being rendered. Field = completing or
/// choosing the field name; Value = completing or choosing a literal for a known
/// field.
/// </summary>
public enum FilterSuggestionKind
{
    /// <summary>
    /// Field suggests field names, while Value suggests literals for a field that is already known.
    /// </summary>
    Field,
    Value
}

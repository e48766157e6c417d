namespace TaldeLin.Core.Filters;

/// <summary>
/// A parsed filter query: the free text left for the title search, and per field the values to
/// include and to exclude (status, priority and type as wire values, assignees as Gmail or
/// <see cref="TaskFilterQuery.UnassignedFilter"/>).
/// </summary>
public sealed record ParsedTaskFilterQuery
{
    public string TitleSearch { get; init; } = string.Empty;
    public IReadOnlyList<string> Assignees { get; init; } = [];
    public IReadOnlyList<string> ExcludeAssignees { get; init; } = [];
    public IReadOnlyList<string> Statuses { get; init; } = [];
    public IReadOnlyList<string> ExcludeStatuses { get; init; } = [];
    public IReadOnlyList<string> Priorities { get; init; } = [];
    public IReadOnlyList<string> ExcludePriorities { get; init; } = [];
    public IReadOnlyList<string> ProjectIds { get; init; } = [];
    public IReadOnlyList<string> ExcludeProjectIds { get; init; } = [];
    public IReadOnlyList<string> Types { get; init; } = [];
    public IReadOnlyList<string> ExcludeTypes { get; init; } = [];
}

namespace TaldeLin.Core.Filters;

/// <summary>
/// The options a filter query resolves against: workflow statuses (in board order) with their
/// labels, priorities, ticket types, projects and assignees. A null EnabledFields enables every field.
/// </summary>
public sealed record FilterQueryContext
{
    public IReadOnlyList<string> StatusOrder { get; init; } = [];

    public IReadOnlyDictionary<string, string> StatusLabels { get; init; } = new Dictionary<string, string>();

    public IReadOnlyList<string> PriorityOrder { get; init; } = [];

    public IReadOnlyList<string> TypeOptions { get; init; } = [];

    public IReadOnlyList<FilterProjectOption> Projects { get; init; } = [];

    public IReadOnlyList<FilterAssigneeOption> Assignees { get; init; } = [];

    public IReadOnlyList<string>? EnabledFields { get; init; }
}

/// <summary>A project a filter value can name, by id or by name.</summary>
public sealed record FilterProjectOption(string ProjectId, string Name);

/// <summary>A person a filter value can name, by Gmail or by name.</summary>
public sealed record FilterAssigneeOption(string Gmail, string Name);

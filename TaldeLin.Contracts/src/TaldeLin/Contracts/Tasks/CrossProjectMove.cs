using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Tasks;

/// <summary>
/// One board drop as the task update writes it: the task keeps its project, and its status
/// (wire value, e.g. "IN_PROGRESS") and fractional sort order change in one write.
/// </summary>
public sealed record CrossProjectMove
{
    [JsonPropertyName("task_id")]
    public required string TaskId { get; init; }

    [JsonPropertyName("project_id")]
    public required string ProjectId { get; init; }

    [JsonPropertyName("status")]
    public required string Status { get; init; }

    [JsonPropertyName("sort_order")]
    public required double SortOrder { get; init; }
}

using TaskStatus = TaldeLin.Contracts.Generated.TaskStatus.TaskStatus;

namespace TaldeLin.Contracts;

/// <summary>One column of a board in <see cref="Enums.BoardColumns"/>.</summary>
public sealed record BoardColumnDef
{
    public required TaskStatus Id { get; init; }
    public required string Label { get; init; }
    public required string Dot { get; init; }
}

using System.Collections.Generic;

namespace TaldeLin.Core.Tasks;

using TaldeLin.Core.Stores;

/// <summary>
/// Breadcrumb trail and ticket links shared by the My Work and project-board
/// routes. Entering a ticket from My Work carries an explicit origin param
/// (<see cref="TaskOriginParam"/>) so the ticket page renders a My Work → ticket
/// trail; links without it render Projects → project → ticket.
/// Pure: no Blazor types.
/// </summary>
public static class TaskBreadcrumb
{
    /// <summary>Query parameter naming where the user entered a task from ("my-work").</summary>
    public const string TaskOriginParam = "from";

    /// <summary>Value <see cref="TaskOriginParam"/> carries when entered from My Work.</summary>
    public const string MyWorkOriginValue = "my-work";

    /// <summary>
    /// Resolves the trail location from a raw <see cref="TaskOriginParam"/> value. Anything other
    /// than the My Work value — including an absent param — falls back to
    /// <see cref="TaskOrigin.Project"/>.
    /// </summary>
    public static TaskOrigin ParseTaskOrigin(string? raw) =>
        raw == MyWorkOriginValue ? TaskOrigin.MyWork : TaskOrigin.Project;

    /// <summary>
    /// Ticket href that keeps the origin attached when it isn't the default project entry, so the
    /// destination page can rebuild a matching breadcrumb.
    /// </summary>
    public static string TicketHref(
        string projectId,
        string taskId,
        TaskOrigin origin = TaskOrigin.Project) =>
        origin == TaskOrigin.Project
            ? $"/app/projects/{projectId}/tickets/{taskId}"
            : $"/app/projects/{projectId}/tickets/{taskId}?{TaskOriginParam}={MyWorkOriginValue}";

    /// <summary>
    /// Breadcrumb trail for a ticket page. <para><see cref="TaskOrigin.MyWork"/> → My Work → ticket
    /// (project link omitted);</para>
    /// otherwise → Projects → board → ticket.
    /// </summary>
    public static IReadOnlyList<BreadcrumbItem> BuildTaskBreadcrumb(
        TaskOrigin origin,
        string? projectId,
        string? projectName,
        string taskLabel) =>
        origin switch
        {
            TaskOrigin.MyWork => new[]
            {
                new BreadcrumbItem("My Work", "/app/my-work"),
                new BreadcrumbItem(taskLabel),
            },
            _ => new[]
            {
                new BreadcrumbItem("Projects", "/app/projects"),
                // Raw id stands in for the name while the project loads.
                new BreadcrumbItem(projectName ?? projectId, $"/app/projects/{projectId}/board"),
                new BreadcrumbItem(taskLabel),
            },
        };
}

/*
 * Builds sample tasks and files shaped like server data for the logic tests. A task is made by
 * serializing a snake_case dictionary and reading it back as the generated Task type, so every
 * sample passes through real JSON deserialization. Files are built directly with the generated
 * constructor and initializer. Optional parameters let each test change only the fields it cares
 * about.
 */
using System.Text.Json;
using TaldeLin.Contracts.Generated.File;
using File = TaldeLin.Contracts.Generated.File.File;
using Task = TaldeLin.Contracts.Generated.Task.Task;

namespace TaldeLin.Tests.Logic;

/// <summary>Wire-shaped sample tasks and files for the logic tests.</summary>
internal static class LogicSamples
{
    /// <summary>
    /// By default a task is a high-priority BUG on the dev board in project p1. Its task key is OB-
    /// plus the id, which other tests expect as ticket titles and breadcrumbs.
    /// </summary>
    public static Task Task(string id, string status = "TODO", double? sortOrder = null, string project = "p1",
        string title = "Fix login", string type = "BUG", string priority = "HIGH", string? assignee = null, string? eta = null) =>
        JsonSerializer.Deserialize<Task>(JsonSerializer.Serialize(new Dictionary<string, object?>
        {
            ["task_id"] = id, ["project_id"] = project, ["title"] = title, ["type"] = type, ["board"] = "dev",
            ["status"] = status, ["priority"] = priority, ["reporter"] = null, ["attachments"] = Array.Empty<object>(),
            ["created_at"] = "2025-01-01T00:00:00Z", ["updated_at"] = "2025-01-01T00:00:00Z", ["sort_order"] = sortOrder,
            ["eta"] = eta, ["task_key"] = "OB-" + id,
            ["assignee"] = assignee is null ? null : new { gmail = assignee, name = assignee, designation = "", role = "MEMBER", password_reset_req = false },
        }))!;

    /// <summary>
    /// By default a file is an editable, inheriting item in project p1, named after its id. The
    /// same fields are set in the constructor and again in the initializer.
    /// </summary>
    public static File File(string id, FileFileType type = FileFileType.FILE, string? parentId = null,
        FileFileSharingMode sharing = FileFileSharingMode.INHERIT, FileFileEffectiveLevel level = FileFileEffectiveLevel.EDIT) =>
        new([], null, null, null, level, null, id, null, id, "owner@x.com", ParentId(parentId), "p1", sharing, null, null, null, type, "2025-01-01", [])
        {
            FileId = id, ProjectId = "p1", ParentId = ParentId(parentId), Type = type, Name = id, SharingMode = sharing,
            AccessGrants = [], OwnerGmail = "owner@x.com", EffectiveLevel = level, UpdatedAt = "2025-01-01",
        };

    /// <summary>
    /// The parent id is an object type. A given id is stored under an additional property, and a
    /// null id gives an empty object rather than null.
    /// </summary>
    private static FileParentId ParentId(string? id)
    {
        var p = new FileParentId();
        if (id is not null) p.AdditionalProperties["__raw_string_value"] = id;
        return p;
    }
}

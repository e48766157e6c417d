/*
 * Keeps a JSON overlay of user-defined projects beside a read-only bundled project list, validates
 * every user entry, and answers lookups over the merged set. Reads go through ReadUserProjects,
 * which parses the overlay into DTOs, maps them to RegistryProject with empty strings for missing
 * fields, and then validates each one. Writes go through WriteUserProjects, which serializes the
 * full list and moves a temp file over the overlay. Add, update and remove each read the whole
 * overlay, change the list in memory and write it back, so the file on disk is the only shared
 * state. Lookups and id generation re-read the file on every call.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// User project registry overlay at
/// <c>&lt;LauncherRoot&gt;/.taldelin-launcher/user-projects.json</c>.
/// The overlay is owned by the launcher — the bundled registry stays read-only.
/// </summary>
public sealed class RegistryStore
{
    /// <summary>All user-owned project ids start with this prefix to avoid clashes with bundled ids.</summary>
    public const string UserIdPrefix = "user-";

    /// <summary>
    /// The overlay directory is derived from PathSafety.Root, so it sits under the same root that
    /// path fields are resolved against.
    /// </summary>
    private string OverlayDir => Path.Combine(_pathSafety.Root, ".taldelin-launcher");
    private string OverlayFile => Path.Combine(OverlayDir, "user-projects.json");

    private readonly PathSafety _pathSafety;
    /// <summary>
    /// This class never writes the bundled list, and its ids take precedence over user ids in
    /// MergedRegistry.
    /// </summary>
    private readonly IReadOnlyList<RegistryProject> _bundledRegistry;

    public RegistryStore(
        PathSafety pathSafety,
        IReadOnlyList<RegistryProject> bundledRegistry)
    {
        _pathSafety = pathSafety;
        _bundledRegistry = bundledRegistry;
    }

    /// <summary>
    /// The comparison is ordinal and case-sensitive, so an id like "User-x" is not treated as a
    /// user id.
    /// </summary>
    public static bool IsUserProjectId(string id) =>
        id.StartsWith(UserIdPrefix, StringComparison.Ordinal);

    /// <summary>
    /// Throws on the first invalid field. Used for every create / update call.
    /// </summary>
    public RegistryProject ValidateUserProject(RegistryProject project)
    {
        // Checks run in a fixed order and stop at the first failure. On success the same instance
        // is returned unchanged, which lets ReadUserProjects use this method directly inside
        // Select.
        if (string.IsNullOrWhiteSpace(project.Id))
        {
            throw new RegistryValidationException(
                "project.id must be a non-empty string");
        }
        if (!IsUserProjectId(project.Id))
        {
            throw new RegistryValidationException(
                $"project.id \"{project.Id}\" must start with \"{UserIdPrefix}\"");
        }
        if (string.IsNullOrWhiteSpace(project.Name))
        {
            throw new RegistryValidationException(
                "project.name must be a non-empty string");
        }
        if (string.IsNullOrWhiteSpace(project.Stack))
        {
            throw new RegistryValidationException(
                "project.stack must be a non-empty string");
        }
        if (string.IsNullOrWhiteSpace(project.OpenPath))
        {
            throw new RegistryValidationException(
                "project.openPath must be a non-empty string");
        }
        // A null result from SafeResolveUnderRoot is taken to mean the path leaves the root. The
        // emptiness check above runs first, so a blank path gets the more specific message.
        if (_pathSafety.SafeResolveUnderRoot(project.OpenPath) is null)
        {
            throw new RegistryValidationException(
                $"project.openPath \"{project.OpenPath}\" escapes LauncherRoot");
        }
        // vsSolution is optional. Null skips both checks, but an empty or whitespace string is
        // rejected.
        if (project.VsSolution is not null)
        {
            if (string.IsNullOrWhiteSpace(project.VsSolution))
            {
                throw new RegistryValidationException(
                    "project.vsSolution must be a non-empty string when present");
            }
            if (_pathSafety.SafeResolveUnderRoot(project.VsSolution) is null)
            {
                throw new RegistryValidationException(
                    $"project.vsSolution \"{project.VsSolution}\" escapes LauncherRoot");
            }
        }
        // ToRegistryProject turns a missing services array into an empty list, so an overlay entry
        // with no services fails here.
        if (project.Services.Count == 0)
        {
            throw new RegistryValidationException(
                "project.services must be a non-empty array");
        }
        foreach (var service in project.Services)
        {
            ValidateService(service, project.Id);
        }
        return project;
    }

    private void ValidateService(RegistryService service, string projectId)
    {
        if (string.IsNullOrWhiteSpace(service.Id))
        {
            throw new RegistryValidationException(
                "service.id must be a non-empty string");
        }
        // A service id must begin with its owning project's id plus a hyphen. For project
        // "user-shop", "user-shop-api" passes and "user-shopapi" fails. Duplicate service ids
        // within a project are not checked.
        if (!service.Id.StartsWith(projectId + "-", StringComparison.Ordinal))
        {
            throw new RegistryValidationException(
                $"service.id \"{service.Id}\" must start with \"{projectId}-\"");
        }
        if (string.IsNullOrWhiteSpace(service.Label))
        {
            throw new RegistryValidationException(
                "service.label must be a non-empty string");
        }
        if (string.IsNullOrWhiteSpace(service.Cwd))
        {
            throw new RegistryValidationException(
                "service.cwd must be a non-empty string");
        }
        if (string.IsNullOrWhiteSpace(service.Cmd))
        {
            throw new RegistryValidationException(
                "service.cmd must be a non-empty string");
        }
        // The cwd is resolved only after all four emptiness checks have passed.
        if (_pathSafety.SafeResolveUnderRoot(service.Cwd) is null)
        {
            throw new RegistryValidationException(
                $"service.cwd \"{service.Cwd}\" escapes LauncherRoot");
        }
    }

    public IReadOnlyList<RegistryProject> ReadUserProjects()
    {
        // A missing overlay counts as an empty list rather than an error, so the first add starts
        // from nothing.
        if (!File.Exists(OverlayFile))
        {
            return Array.Empty<RegistryProject>();
        }
        var raw = File.ReadAllText(OverlayFile);
        OverlayFileDto? parsed;
        try
        {
            // Default serializer options are used, and property names come from the
            // JsonPropertyName attributes. A file containing only the literal null parses to null
            // and is caught by the shape check below.
            parsed = JsonSerializer.Deserialize<OverlayFileDto>(raw);
        }
        catch (JsonException ex)
        {
            throw new RegistryValidationException(
                "user-projects.json is not valid JSON: " + ex.Message);
        }
        // JSON that parses but has no "projects" array ends up here.
        if (parsed?.Projects is null)
        {
            throw new RegistryValidationException(
                "user-projects.json has an unexpected shape");
        }
        // Every stored entry is validated on each read. One bad entry in a hand-edited file
        // therefore makes the whole read throw, which blocks merged lookups and every write until
        // the file is corrected.
        return parsed.Projects
            .Select(ToRegistryProject)
            .Select(ValidateUserProject)
            .ToList();
    }

    private void WriteUserProjects(IReadOnlyList<RegistryProject> projects)
    {
        // The directory is created on the first write, and the call does nothing if it already
        // exists.
        Directory.CreateDirectory(OverlayDir);
        // The version is always written as 1, and ReadUserProjects never checks it.
        var dto = new OverlayFileDto(
            Version: 1,
            Projects: projects.Select(ToDto).ToList());
        var json = JsonSerializer.Serialize(dto, new JsonSerializerOptions
        {
            WriteIndented = true,
        });
        // The JSON goes to a temp file named with the process id, and that file is then moved over
        // the overlay, so the overlay is replaced by a move rather than rewritten in place.
        var tempPath = Path.Combine(
            OverlayDir,
            $"user-projects.json.{Environment.ProcessId}.tmp");
        File.WriteAllText(tempPath, json);
        File.Move(tempPath, OverlayFile, overwrite: true);
    }

    /// <summary>
    /// Bundled projects + user projects. On id collision the bundled entry wins
    /// (defensive: a hand-edited overlay can't shadow a bundled record).
    /// </summary>
    public IReadOnlyList<RegistryProject> MergedRegistry()
    {
        // Bundled entries come first, followed by user entries in file order. Any user entry whose
        // id matches a bundled id is dropped.
        var bundledIds = new HashSet<string>(_bundledRegistry.Select(p => p.Id));
        var user = ReadUserProjects().Where(p => !bundledIds.Contains(p.Id));
        return _bundledRegistry.Concat(user).ToList();
    }

    public RegistryProject? FindProject(string id)
    {
        // Ids are compared with ordinal equality. Because of the merge order, the first match is
        // the bundled entry when one exists.
        return MergedRegistry().FirstOrDefault(p => p.Id == id);
    }

    public ResolvedService? FindService(string id)
    {
        // Projects are searched in merged order. The first service with a matching id is returned
        // together with its owning project's id, or null if no service matches.
        foreach (var project in MergedRegistry())
        {
            var service = project.Services.FirstOrDefault(s => s.Id == id);
            if (service is not null)
            {
                return new ResolvedService(service, project.Id);
            }
        }
        return null;
    }

    private static string Slugify(string name)
    {
        // Each run of characters outside a-z0-9 becomes one hyphen, and edge hyphens are trimmed.
        // For example, "  My App!! v2 " becomes "my app!! v2" and then "my-app-v2". Non-ASCII
        // letters also turn into hyphens.
        var lower = name.Trim().ToLowerInvariant();
        var slug = Regex.Replace(lower, "[^a-z0-9]+", "-");
        return slug.Trim('-');
    }

    /// <summary>Slug + <see cref="UserIdPrefix"/> with `-2`, `-3`… suffixes on collision.</summary>
    public string SlugifyUserId(string name)
    {
        var slug = Slugify(name);
        // A name made only of symbols, such as "!!!", gives an empty slug, so the base id falls
        // back to "user-project".
        var baseId = UserIdPrefix + (slug.Length > 0 ? slug : "project");
        // Collisions are checked against the merged registry, bundled ids included. If "user-app"
        // and "user-app-2" both exist, the loop rejects 2 and returns "user-app-3". The id is not
        // reserved, so AddUserProject checks again.
        var existing = new HashSet<string>(MergedRegistry().Select(p => p.Id));
        if (!existing.Contains(baseId))
        {
            return baseId;
        }
        var n = 2;
        while (existing.Contains($"{baseId}-{n}"))
        {
            n++;
        }
        return $"{baseId}-{n}";
    }

    public RegistryProject AddUserProject(RegistryProject project)
    {
        var validated = ValidateUserProject(project);
        var existing = ReadUserProjects();
        // Duplicates are checked only against overlay entries, not bundled ones.
        if (existing.Any(p => p.Id == validated.Id))
        {
            throw new RegistryValidationException(
                $"a project with id \"{validated.Id}\" already exists");
        }
        // The entire list is rewritten, with the new entry appended at the end.
        var next = existing.Append(validated).ToList();
        WriteUserProjects(next);
        return validated;
    }

    public RegistryProject UpdateUserProject(string id, RegistryProject project)
    {
        // The prefix check runs before validation, so an update aimed at a bundled id reports
        // read-only instead of a field error.
        if (!IsUserProjectId(id))
        {
            throw new RegistryValidationException("bundled projects are read-only");
        }
        var validated = ValidateUserProject(project);
        // An update cannot rename a project, because the body id must equal the target id.
        if (validated.Id != id)
        {
            throw new RegistryValidationException(
                "project.id in the body must match the id being updated");
        }
        var existing = ReadUserProjects().ToList();
        var index = existing.FindIndex(p => p.Id == id);
        if (index == -1)
        {
            throw new RegistryValidationException(
                $"no user project found with id \"{id}\"");
        }
        // The entry is replaced at the same index, so its position in the file is kept.
        existing[index] = validated;
        WriteUserProjects(existing);
        return validated;
    }

    public void RemoveUserProject(string id)
    {
        // As in UpdateUserProject, a non-user id is rejected before the overlay is read.
        if (!IsUserProjectId(id))
        {
            throw new RegistryValidationException("bundled projects are read-only");
        }
        var existing = ReadUserProjects();
        var next = existing.Where(p => p.Id != id).ToList();
        // An unchanged count means nothing matched. If a hand-edited file holds the same id twice,
        // every copy is removed.
        if (next.Count == existing.Count)
        {
            throw new RegistryValidationException(
                $"no user project found with id \"{id}\"");
        }
        WriteUserProjects(next);
    }

    /// <summary>
    /// Missing strings become empty so that ValidateUserProject reports them by field name.
    /// VsSolution and Note stay null because both are optional.
    /// </summary>
    private static RegistryProject ToRegistryProject(RegistryProjectDto dto) =>
        new RegistryProject(
            Id: dto.Id ?? string.Empty,
            Name: dto.Name ?? string.Empty,
            Stack: dto.Stack ?? string.Empty,
            OpenPath: dto.OpenPath ?? string.Empty,
            Services: (dto.Services ?? new List<RegistryServiceDto>())
                .Select(ToRegistryService)
                .ToList(),
            VsSolution: dto.VsSolution,
            Note: dto.Note);

    /// <summary>
    /// Interactive defaults to false when absent, while Env and Port pass through as null.
    /// </summary>
    private static RegistryService ToRegistryService(RegistryServiceDto dto) =>
        new RegistryService(
            Id: dto.Id ?? string.Empty,
            Label: dto.Label ?? string.Empty,
            Cwd: dto.Cwd ?? string.Empty,
            Cmd: dto.Cmd ?? string.Empty,
            Env: dto.Env,
            Port: dto.Port,
            Interactive: dto.Interactive ?? false);

    /// <summary>
    /// Every field is written back, including null optional ones.
    /// </summary>
    private static RegistryProjectDto ToDto(RegistryProject p) => new RegistryProjectDto(
        Id: p.Id,
        Name: p.Name,
        Stack: p.Stack,
        OpenPath: p.OpenPath,
        VsSolution: p.VsSolution,
        Note: p.Note,
        Services: p.Services.Select(ToDto).ToList());

    private static RegistryServiceDto ToDto(RegistryService s) => new RegistryServiceDto(
        Id: s.Id,
        Label: s.Label,
        Cwd: s.Cwd,
        Cmd: s.Cmd,
        Env: s.Env,
        Port: s.Port,
        Interactive: s.Interactive);

    /// <summary>
    /// The root object holds only a version number and the projects array.
    /// </summary>
    private sealed record OverlayFileDto(
        [property: JsonPropertyName("version")] int Version,
        [property: JsonPropertyName("projects")] List<RegistryProjectDto> Projects);

    private sealed record RegistryProjectDto(
        [property: JsonPropertyName("id")] string? Id,
        [property: JsonPropertyName("name")] string? Name,
        [property: JsonPropertyName("stack")] string? Stack,
        [property: JsonPropertyName("openPath")] string? OpenPath,
        [property: JsonPropertyName("vsSolution")] string? VsSolution,
        [property: JsonPropertyName("note")] string? Note,
        [property: JsonPropertyName("services")] List<RegistryServiceDto>? Services);

    /// <summary>
    /// All fields are nullable, so missing JSON properties deserialize to null and are then handled
    /// by the mapping and validation steps above.
    /// </summary>
    private sealed record RegistryServiceDto(
        [property: JsonPropertyName("id")] string? Id,
        [property: JsonPropertyName("label")] string? Label,
        [property: JsonPropertyName("cwd")] string? Cwd,
        [property: JsonPropertyName("cmd")] string? Cmd,
        [property: JsonPropertyName("env")] IReadOnlyDictionary<string, string>? Env,
        [property: JsonPropertyName("port")] int? Port,
        [property: JsonPropertyName("interactive")] bool? Interactive);
}

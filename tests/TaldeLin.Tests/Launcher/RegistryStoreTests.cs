/*
 * Tests RegistryStore, which merges a bundled project list with user projects saved in an overlay
 * JSON file under the root. It covers slug generation, add, update and remove, including
 * persistence read back by a fresh store. It also covers validation refusals: paths leaving the
 * root, ids without the "user-" prefix, duplicate or foreign service ids, id changes, edits to
 * bundled projects, and malformed overlay files, which make the whole merged registry unreadable.
 */
using TaldeLin.Core.Launcher;

namespace TaldeLin.Tests.Launcher;

public sealed class RegistryStoreTests : IDisposable
{
    private readonly TempRoot _root = new();
    private readonly RegistryStore _store;

    public RegistryStoreTests()
    {
        // "core" and "app" must exist as directories because project paths are resolved against
        // the root.
        _root.Dir("core");
        _root.Dir("app");
        _store = new RegistryStore(_root.Safety, [Project("core", "Core")]);
    }

    public void Dispose() => _root.Dispose();

    /// <summary>
    /// Each project's single service is named id plus "-web" and shares the project's path.
    /// </summary>
    private static RegistryProject Project(string id, string name, string cwd = "app", string? vsSolution = null) =>
        new(id, name, "node", cwd, [new RegistryService(id + "-web", "web", cwd, "pnpm dev", null, 3000, false)], vsSolution, null);

    [Fact]
    public void Adds_updates_and_removes_a_user_project_over_the_bundled_list()
    {
        // "  My App!! " becomes "user-my-app": trimmed, lowercased, the space turned into one
        // dash, the trailing "!!" dropped, and "user-" prefixed.
        var id = _store.SlugifyUserId("  My App!! ");
        Assert.Equal("user-my-app", id);
        _store.AddUserProject(Project(id, "My App"));
        // Once "user-my-app" is taken, the same slug gets the suffix "-2".
        Assert.Equal("user-my-app-2", _store.SlugifyUserId("my app"));
        Assert.True(File.Exists(Path.Combine(_root.Path, ".taldelin-launcher", "user-projects.json")));

        Assert.Equal(["core", id], _store.MergedRegistry().Select(p => p.Id));
        Assert.Equal(id, _store.FindService(id + "-web")!.ProjectId);

        _store.UpdateUserProject(id, Project(id, "Renamed"));
        // A second store with an empty bundled list still finds the renamed project, so the update
        // was written to the overlay file.
        Assert.Equal("Renamed", new RegistryStore(_root.Safety, []).FindProject(id)!.Name);

        _store.RemoveUserProject(id);
        Assert.Equal(["core"], _store.MergedRegistry().Select(p => p.Id));
        Assert.Empty(_store.ReadUserProjects());
    }

    [Theory]
    [InlineData("user-x", "../outside", null, "escapes LauncherRoot")]
    [InlineData("user-x", "app", "../../x.sln", "vsSolution")]
    [InlineData("user-x", "/etc", null, "escapes LauncherRoot")]
    [InlineData("mine", "app", null, "must start with \"user-\"")]
    public void Refuses_invalid_projects(string id, string path, string? vsSolution, string message)
    {
        var ex = Assert.Throws<RegistryValidationException>(() => _store.AddUserProject(Project(id, "X", path, vsSolution)));
        Assert.Contains(message, ex.Message);
        Assert.Empty(_store.ReadUserProjects());
    }

    [Fact]
    public void Refuses_foreign_service_ids_duplicates_and_bundled_edits()
    {
        // "core-web" is the service id of the bundled core project, so a user project may not
        // claim it.
        var foreign = Project("user-a", "A") with { Services = [new RegistryService("core-web", "web", "app", "x", null, null, false)] };
        Assert.Throws<RegistryValidationException>(() => _store.AddUserProject(foreign));
        _store.AddUserProject(Project("user-a", "A"));
        Assert.Throws<RegistryValidationException>(() => _store.AddUserProject(Project("user-a", "A")));
        // An update may not change the project's id.
        Assert.Throws<RegistryValidationException>(() => _store.UpdateUserProject("user-a", Project("user-b", "B")));
        Assert.Contains("read-only", Assert.Throws<RegistryValidationException>(() => _store.RemoveUserProject("core")).Message);
    }

    [Theory]
    [InlineData("not json")]
    [InlineData("{\"version\":1}")]
    [InlineData("{\"version\":1,\"projects\":[{\"id\":\"user-a\",\"name\":\"A\",\"stack\":\"s\",\"openPath\":\"app\",\"services\":[]}]}")]
    public void A_bad_overlay_file_makes_the_registry_unreadable(string json)
    {
        // Every case fails the whole merged read rather than skipping the bad overlay: text that
        // is not JSON, a missing project list, or a project with no services.
        Directory.CreateDirectory(Path.Combine(_root.Path, ".taldelin-launcher"));
        File.WriteAllText(Path.Combine(_root.Path, ".taldelin-launcher", "user-projects.json"), json);
        Assert.Throws<RegistryValidationException>(() => _store.MergedRegistry());
    }
}

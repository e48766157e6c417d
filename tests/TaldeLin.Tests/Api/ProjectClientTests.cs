/*
 * Covers project administration through the generated clients in three tests. The first runs a
 * project's lifecycle with its members, keys and AI key; the second covers ranks, designations,
 * links and versions; the third assigns custom roles to a member. Each test creates its own
 * project with key prefix APO and, where a member is needed, a random peer address. Several
 * assertions check that an update sending only some fields leaves the rest as they were.
 */
using TaldeLin.Contracts.Generated.CreateProjectDesignation;
using TaldeLin.Contracts.Generated.CreateProjectRank;
using TaldeLin.Contracts.Generated.CustomRole;
using TaldeLin.Contracts.Generated.ProjectMemberItem;
using TaldeLin.Contracts.Generated.TaskBoard;
using TaldeLin.Contracts.Generated.UpdateProjectDesignation;
using TaldeLin.Contracts.Generated.UpdateProjectRank;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api;

public sealed class ProjectClientTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    private static string Peer() => $"peer-{Guid.NewGuid():N}@taldelin.test";

    private static async Task<string> NewProject(TestUser user) =>
        (await user.Get<ProjectApi>().Create(new ProjectCreateRequest { Name = "Apollo", KeyPrefix = "APO" })).ProjectId;

    [Fact]
    public async Task Project_lifecycle_members_keys_and_ai_key()
    {
        var me = await host.SignInAsync();
        var projects = me.Get<ProjectApi>();
        var id = await NewProject(me);
        Assert.Equal("Apollo", (await projects.Get(id)).Name);
        Assert.Contains(id, (await projects.List()).Items.Select(p => p.ProjectId));

        var peer = Peer();
        await projects.AddMember(id, new ProjectAddMemberRequest { Gmail = peer, ProjectRole = "VIEWER" });
        // The override map is sent and the call returns the member. The next call clears the
        // overrides, which is why the member read below has PermissionOverrides null.
        Assert.Equal(peer, (await projects.UpdateMemberRole(id, peer, "CONTRIBUTOR", permissionOverrides: new Dictionary<string, string> { ["tasks.delete"] = "DENY" })).Gmail);
        await projects.UpdateMemberRole(id, peer, "CONTRIBUTOR", clearPermissionOverrides: true);
        var rank = await me.Get<RankApi>().Create(id, new CreateProjectRank("Senior", null) { Name = "Senior" });
        var designation = await me.Get<ProjectDesignationApi>().Create(id, new CreateProjectDesignation("Engineer", rank.RankId) { Name = "Engineer", RankId = rank.RankId });
        // The designation is built on the rank created just before. Assigning it to the peer then
        // shows up as the member's DesignationName "Engineer".
        Assert.Equal(designation.DesignationId, (await projects.AssignMemberDesignation(id, peer, designation.DesignationId)).DesignationId);
        var member = (await projects.Members(id)).Items.Single(m => m.Gmail == peer);
        Assert.Equal((ProjectMemberItemProjectMemberItemProjectRole.CONTRIBUTOR, "Engineer"), (member.ProjectRole, member.DesignationName));
        Assert.Null(member.PermissionOverrides);
        Assert.Equal(peer, (await projects.RemoveMember(id, peer)).Gmail);

        Assert.Equal(id, (await projects.Update(id, new ProjectUpdateRequest { Description = "Moon" })).ProjectId);
        Assert.Equal("Moon", (await projects.Get(id)).Description);
        // With prefix APO and no tasks yet, the first key previewed for the dev board is expected
        // to be APO-1.
        Assert.Equal("APO-1", (await projects.KeyPreview(id, TaskBoard.Dev)).Keys["dev"]);
        Assert.True((await projects.SetGeminiKey(id, "g-key")).AiHasKey);
        Assert.False((await projects.RemoveGeminiKey(id)).AiHasKey);
        Assert.Equal(id, (await projects.Delete(id)).ProjectId);
        // The delete is checked through the list, beyond the echoed id.
        Assert.DoesNotContain(id, (await projects.List()).Items.Select(p => p.ProjectId));
    }

    [Fact]
    public async Task Designations_ranks_links_and_versions()
    {
        var me = await host.SignInAsync();
        var id = await NewProject(me);
        var ranks = me.Get<RankApi>();
        var rank = await ranks.Create(id, new CreateProjectRank("Junior", 3) { Name = "Junior", SortOrder = 3 });
        // The update sends only a name, and the null sort order is expected to keep 3, so the list
        // gives ("Mid", 3).
        Assert.Equal(rank.RankId, (await ranks.Update(id, rank.RankId, new UpdateProjectRank("Mid", null))).RankId);
        Assert.Equal(("Mid", 3d), (await ranks.List(id)).Items.Select(r => (r.Name, r.SortOrder)).Single());

        var designations = me.Get<ProjectDesignationApi>();
        var d = await designations.Create(id, new CreateProjectDesignation("QA", rank.RankId) { Name = "QA", RankId = rank.RankId });
        // The designation reports its rank's current name, Mid from the update above, rather than
        // Junior.
        Assert.Equal("Mid", d.RankName);
        // The null rank id leaves the designation's rank as it was while the name becomes Tester.
        await designations.Update(id, d.DesignationId, new UpdateProjectDesignation("Tester", null!));
        Assert.Equal("Tester", (await designations.List(id)).Items.Single().Name);
        // The designation that refers to the rank is removed before the rank itself.
        Assert.Equal(d.DesignationId, (await designations.Remove(id, d.DesignationId)).DesignationId);
        Assert.Equal(rank.RankId, (await ranks.Remove(id, rank.RankId)).RankId);

        var links = me.Get<ProjectLinkApi>();
        var link = await links.Create(id, new ProjectLinkCreateRequest { Name = "Repo", Url = "https://example.test/repo" });
        // Url comes back as a Uri, so it is compared with a Uri built from the same string.
        Assert.Equal(new Uri("https://example.test/repo"), (await links.List(id)).Items.Single().Url);
        Assert.Equal(link.LinkId, (await links.Remove(id, link.LinkId)).LinkId);
        Assert.Empty((await links.List(id)).Items);

        var versions = me.Get<VersionApi>();
        var v = await versions.Create(id, new ProjectVersionCreateRequest { VersionNumber = "1.0.0", Description = "First", ReleaseDate = "2025-01-31" });
        Assert.Equal("1.0.0", (await versions.List(id)).Items.Single().VersionNumber);
        Assert.Equal(v.VersionId, (await versions.Remove(id, v.VersionId)).VersionId);
    }

    [Fact]
    public async Task Roles_with_assigned_members()
    {
        var me = await host.SignInAsync();
        var id = await NewProject(me);
        var peer = Peer();
        await me.Get<ProjectApi>().AddMember(id, new ProjectAddMemberRequest { Gmail = peer, ProjectRole = "CONTRIBUTOR" });
        var roles = me.Get<RoleApi>();
        // The role starts with the single permission TASK_EDIT, which must still be there after
        // the rename below.
        var role = await roles.Create(id, new RoleCreateRequest { Name = "Reviewer", Permissions = [CustomRolepermissions.TASK_EDIT] });
        Assert.Equal("Auditor", (await roles.Update(id, role.RoleId, new RoleUpdateRequest { Name = "Auditor" })).Name);
        // Assigning returns the gmails that now hold the role, and the member row then lists the
        // role's id in CustomRoleIds.
        Assert.Equal([peer], (await roles.AssignMembers(id, role.RoleId, [peer])).Gmails);
        Assert.Equal([role.RoleId], (await me.Get<ProjectApi>().Members(id)).Items.Single(m => m.Gmail == peer).CustomRoleIds);
        Assert.Equal([CustomRolepermissions.TASK_EDIT], (await roles.List(id)).Items.Single().Permissions);
        Assert.Equal(role.RoleId, (await roles.Remove(id, role.RoleId)).RoleId);
    }
}

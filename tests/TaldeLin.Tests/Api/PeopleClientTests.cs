/*
 * Exercises the people-facing clients (employees, profile, bookmarks, leads and invites) against
 * the in-memory gateway. Several of its hand-written routes are used: memberships and engineer
 * assignments built per project member, per-caller singleton documents, the /_s3 object store and
 * the public invite routes. Each peer gets a random address, so tests sharing the host fixture do
 * not meet each other's data. The accept test follows an invite from its token to a signed-in
 * guest whose saved tokens then authorise project calls.
 */
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Contracts.Generated.Employee;
using TaldeLin.Contracts.Generated.GroupPhotoUploadUrl;
using TaldeLin.Contracts.Generated.Invite;
using TaldeLin.Contracts.Generated.Lead;
using TaldeLin.Contracts.Generated.ProjectBookmarksPayload;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Api.Uploads;
using TaldeLin.Core.Auth;
using TaldeLin.Stubs.Gateway;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api;

public sealed class PeopleClientTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    private static string Peer() => $"peer-{Guid.NewGuid():N}@taldelin.test";

    private static async Task<string> NewProject(TestUser user) =>
        (await user.Get<ProjectApi>().Create(new ProjectCreateRequest { Name = "People" })).ProjectId;

    [Fact]
    public async Task Employees_memberships_and_engineer_assignments()
    {
        var me = await host.SignInAsync();
        var employees = me.Get<EmployeeApi>();
        var peer = Peer();
        // A new employee created without a role is expected to default to MEMBER.
        Assert.Equal(EmployeeEmployeeRole.MEMBER, (await employees.Create(new EmployeeCreateRequest { Gmail = peer, Name = "Pat" })).Role);
        var updated = await employees.Update(peer, new EmployeeUpdateRequest { Designation = "Engineer", Role = EmployeeEmployeeRole.ADMIN });
        Assert.Equal(("Pat", "Engineer", EmployeeEmployeeRole.ADMIN), (updated.Name, updated.Designation, updated.Role));
        Assert.Contains(peer, (await employees.List()).Items.Select(e => e.Gmail));

        var id = await NewProject(me);
        await me.Get<ProjectApi>().AddMember(id, new ProjectAddMemberRequest { Gmail = peer, ProjectRole = "CONTRIBUTOR" });
        Assert.Contains((await employees.ProjectMemberships()).Items, m => m.Gmail == peer && m.ProjectId == id && m.ProjectName == "People");
        // Assignments drop rows whose employee role is CLIENT; the peer was made ADMIN above, so
        // its row stays.
        Assert.Contains((await me.Get<EngineerApi>().Assignments()).Items, a => a.Gmail == peer && a.ProjectId == id && a.Name == "Pat");
    }

    [Fact]
    public async Task Profile_update_and_avatar_upload()
    {
        var me = await host.SignInAsync();
        var profile = me.Get<ProfileApi>();
        Assert.Equal(me.Email, (await profile.Get()).Gmail);
        Assert.Equal("+49 30 1234", (await profile.UpdateMe(new ProfileUpdateMeRequest { PhoneNumber = "+49 30 1234" })).PhoneNumber);

        // UploadUrl and Url share one object key. UploadUrl adds an exp timestamp fifteen minutes
        // ahead and Url is the same /_s3 path without it, so bytes put through one are read back
        // through the other.
        var url = await profile.AvatarUploadUrl(new GroupPhotoUploadUrl("image/png", "me.png", 3) { Filename = "me.png", ContentType = "image/png", Size = 3 });
        await me.Get<PresignedUploads>().PutAsync(url.UploadUrl, new MemoryStream([1, 2, 3]), "image/png", 3);
        using var http = new HttpClient();
        // A plain GET with no token reads the three bytes back from the object store, which keeps
        // them under the key with the image/png content type.
        Assert.Equal([1, 2, 3], await http.GetByteArrayAsync(url.Url));
        // Minting does not touch the profile, so the read URL is stored on it with a separate
        // update.
        await profile.UpdateMe(new ProfileUpdateMeRequest { AvatarUrl = url.Url });
        Assert.Equal(url.Url, (await profile.Get()).AvatarUrl);
    }

    [Fact]
    public async Task Bookmarks_are_kept_per_caller()
    {
        var me = await host.SignInAsync();
        var bookmarks = me.Get<BookmarksApi>();
        // The bookmarks document is made on first read from its default: an empty project_ids and
        // a null updated_at.
        Assert.Empty((await bookmarks.Get()).ProjectIds);
        var saved = await bookmarks.Put(new ProjectBookmarksPayload(["p_1", "p_2"]) { ProjectIds = ["p_1", "p_2"] });
        Assert.Equal(["p_1", "p_2"], saved.ProjectIds);
        // The check only needs updated_at to hold some value after the PUT, where the default had
        // null.
        Assert.NotNull(saved.UpdatedAt.AdditionalProperties["__raw_string_value"]);
        Assert.Equal(["p_1", "p_2"], (await bookmarks.Get()).ProjectIds);
        // A second sign-in is expected to be another caller. Documents are keyed by caller email
        // plus path, so that caller gets the empty default.
        Assert.Empty((await (await host.SignInAsync()).Get<BookmarksApi>().Get()).ProjectIds);
    }

    [Fact]
    public async Task Leads_list_and_get()
    {
        var me = await host.SignInAsync();
        // The client has no create call; the lead arrives the way the site form would post it.
        var seeded = ApiClient.Unwrap(await me.Get<ApiClient>().PostAsync<Lead>("/leads",
            new { name = "Ada", email = "ada@example.test", project_type = "web", message = "Hello" }));
        var leads = me.Get<LeadApi>();
        Assert.Contains(seeded.LeadId, (await leads.List()).Items.Select(l => l.LeadId));
        var lead = await leads.Get(seeded.LeadId);
        // A lead posted this way is expected to start in status NEW.
        Assert.Equal(("Ada", LeadLeadStatus.NEW), (lead.Name, lead.Status));
    }

    [Fact]
    public async Task Invites_from_member_invite_to_remove()
    {
        var me = await host.SignInAsync();
        var invites = me.Get<InviteApi>();
        var id = await NewProject(me);
        var first = await invites.MemberInvite(new InviteMemberInviteRequest { InvitedEmail = Peer(), ProjectId = id, Role = "VIEWER" });
        var second = await invites.MemberInvite(new InviteMemberInviteRequest { InvitedEmail = Peer(), ProjectId = id, Role = "CONTRIBUTOR" });
        Assert.Contains(first.InviteId, (await invites.List()).Items.Select(i => i.InviteId));
        // ListForProject is expected to return the project's invites in the order they were
        // created.
        Assert.Equal([first.InviteId, second.InviteId], (await invites.ListForProject(id)).Items.Select(i => i.InviteId));

        Assert.Equal(first.InviteId, (await invites.Revoke(first.InviteId)).InviteId);
        Assert.Equal(second.InviteId, (await invites.Resend(second.InviteId)).InviteId);
        var statuses = (await invites.ListForProject(id)).Items.Select(i => i.Status);
        // Revoke changes the status without deleting the invite, and Resend leaves the second one
        // PENDING; only Remove takes a row out, as the last check shows.
        Assert.Equal([InviteInviteStatus.REVOKED, InviteInviteStatus.PENDING], statuses);
        Assert.Equal(first.InviteId, (await invites.Remove(first.InviteId)).InviteId);
        Assert.Equal([second.InviteId], (await invites.ListForProject(id)).Items.Select(i => i.InviteId));
    }

    [Fact]
    public async Task Accepting_an_invite_signs_the_invited_user_in()
    {
        var me = await host.SignInAsync();
        var id = await NewProject(me);
        var invited = Peer();
        await me.Get<InviteApi>().MemberInvite(new InviteMemberInviteRequest { InvitedEmail = invited, ProjectId = id, Role = "CONTRIBUTOR" });
        // The token is read from the gateway host by the invited address, not from any message.
        var token = GatewayApp.InviteToken(host.Gateway, invited)!;

        using var guest = host.Compose();
        // The public validate route answers from the invite only while its status is PENDING and
        // expires_at is still ahead.
        Assert.Equal(new InviteValidateResult(true, invited), await guest.GetRequiredService<IInviteAcceptClient>().ValidateAsync(token));
        var result = await guest.GetRequiredService<PasswordFlows>().AcceptInviteAsync(token, CognitoUsers.DefaultPassword, "Ivy");
        var tokens = Assert.IsType<SignInResult.Succeeded>(Assert.IsType<AcceptInviteResult.SignedIn>(result).Result).Tokens;
        // The tokens from the accept flow are saved by hand so that the guest's ProjectApi calls
        // carry them.
        await guest.GetRequiredService<ITokenStore>().SaveAsync(tokens);
        Assert.Contains(id, (await guest.GetRequiredService<ProjectApi>().List()).Items.Select(p => p.ProjectId));

        // The token is spent: a second accept is refused, not an error.
        var again = await guest.GetRequiredService<PasswordFlows>().AcceptInviteAsync(token, CognitoUsers.DefaultPassword, "Ivy");
        Assert.Equal(new AcceptInviteResult.InviteRejected(InviteRejectReason.TokenInvalid), again);
    }
}

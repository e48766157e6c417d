/*
 * Runs doc-space management and the full document lifecycle against the shared GatewayHost. The
 * theory repeats one flow for each DocSpaceKind, choosing the space id by kind: a new project for
 * PROJECT, a newly created space for SPACE, and a fixed string for WIKI. The flow creates a folder
 * and a page, then versions, access, move, duplicate, link to another project, file uploads by
 * presigned URL, comments and removal, each checked against the returned document.
 */
using TaldeLin.Contracts.Generated.AccessGrant;
using TaldeLin.Contracts.Generated.Doc;
using TaldeLin.Contracts.Generated.DocSpaceKind;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Api.Uploads;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api2;

public sealed class DocsTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    [Fact]
    public async Task Doc_spaces_are_created_listed_and_removed()
    {
        var spaces = (await host.SignInAsync()).Get<DocSpaceApi>();
        var space = await spaces.Create("Notes");
        // The list holds only "Notes", so a signed-in user sees just their own spaces.
        Assert.Equal(["Notes"], (await spaces.List()).Select(s => s.Name));
        await spaces.Remove(space.SpaceId);
        Assert.Empty(await spaces.List());
    }

    [Theory]
    [InlineData(DocSpaceKind.PROJECT)]
    [InlineData(DocSpaceKind.WIKI)]
    [InlineData(DocSpaceKind.SPACE)]
    public async Task Docs_work_in_a_project_the_wiki_and_a_space(DocSpaceKind kind)
    {
        var me = await host.SignInAsync();
        var docs = me.Get<DocsApi>();
        var target = await me.NewProjectAsync("Target");
        // Only WIKI reaches the default arm among the theory's rows.
        var sid = kind switch
        {
            DocSpaceKind.PROJECT => await me.NewProjectAsync(),
            DocSpaceKind.SPACE => (await me.Get<DocSpaceApi>().Create("Mine")).SpaceId,
            _ => "ignored",
        };

        // The folder exists so the page can be moved under it later.
        var folder = await docs.Create(kind, sid, new DocCreateRequest { Title = "Folder", Type = DocType.Folder });
        var page = await docs.Create(kind, sid, new DocCreateRequest { Title = "Page", Content = "v1" });
        Assert.Contains(page.DocId, (await docs.Tree(kind, sid)).Select(d => d.DocId));
        Assert.Equal("Page", (await docs.GetOne(kind, sid, page.DocId)).Title);

        // Updating to v2 keeps v1 as the single stored version; restoring version index 0 brings
        // v1 back, after which History lists two items.
        Assert.Equal("v2", (await docs.Update(kind, sid, page.DocId, new DocUpdateRequest { Content = "v2" })).Content);
        Assert.Equal("v1", Assert.Single(await docs.ListVersions(kind, sid, page.DocId)).Content);
        Assert.Equal("v1", (await docs.RestoreVersion(kind, sid, page.DocId, 0)).Content);
        Assert.Equal(2, (await docs.History(kind, sid, page.DocId)).Items.Count);

        var grant = new AccessGrant(AccessGrantAccessGrantLevel.VIEW, "x@taldelin.test", AccessGrantAccessGrantPrincipalType.USER)
            { Level = AccessGrantAccessGrantLevel.VIEW, PrincipalId = "x@taldelin.test", PrincipalType = AccessGrantAccessGrantPrincipalType.USER };
        Assert.Single((await docs.UpdateAccess(kind, sid, page.DocId, [grant])).AccessGrants);
        // Move returns a wrapped ParentId whose Value is the folder's id.
        Assert.Equal(folder.DocId, (await docs.Move(kind, sid, page.DocId, folder.DocId)).ParentId.Value);
        // The duplicate of the page, which now sits under the folder, is expected to have no
        // ParentId value.
        Assert.Null((await docs.Duplicate(kind, sid, page.DocId, hasParentId: true)).ParentId?.Value);
        var link = await docs.LinkToProject(kind, sid, page.DocId, null, target);
        // The link must show up in the target project's tree.
        Assert.Contains(link.DocId, (await docs.Tree(DocSpaceKind.PROJECT, target)).Select(d => d.DocId));

        var upload = await docs.PageUploadUrl(kind, sid, page.DocId, "a.txt", "text/plain");
        // The declared size 4 is the byte length of "body".
        await me.Get<PresignedUploads>().PutAsync(upload.UploadUrl, new MemoryStream("body"u8.ToArray()), "text/plain", 4);
        using var http = new HttpClient();
        Assert.Equal("body", await http.GetStringAsync((await docs.PageDownloadUrl(kind, sid, page.DocId, upload.Key)).Url));

        var file = await docs.CommentUploadUrl(kind, sid, page.DocId, "c.png", "image/png");
        // The attachment refers to the key from the comment upload URL; that key must come back on
        // the listed comment.
        var attachment = new Docattachments("image/png", "c.png", file.Key, 3, "2025-01-01T00:00:00Z", me.Email)
            { Key = file.Key, Filename = "c.png", UploadedAt = "2025-01-01T00:00:00Z", UploadedBy = me.Email };
        var comment = await docs.AddComment(kind, sid, page.DocId, "first", [attachment]);
        await docs.UpdateComment(kind, sid, page.DocId, comment.CommentId, new DocUpdateCommentRequest { Body = "edited" });
        var listed = Assert.Single((await docs.ListComments(kind, sid, page.DocId)).Items);
        Assert.Equal(("edited", file.Key), (listed.Body, Assert.Single(listed.Attachments).Key));

        Assert.Equal(page.DocId, (await docs.Remove(kind, sid, page.DocId)).DocId);
        // After Remove, reading the page throws ApiException with status 404.
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => docs.GetOne(kind, sid, page.DocId))).Status);
    }
}

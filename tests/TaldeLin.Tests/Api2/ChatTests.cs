/*
 * Exercises the chat API end to end against the shared GatewayHost: each test signs in through the
 * host, creates conversations with peer addresses that are unique per call, and asserts what the
 * conversation, message, block, prefs, contact, presence and attachment calls return. Attachments
 * take a three-step path: ChatApi presigns upload URLs, PresignedUploads puts the bytes, and a
 * download URL is read back with a plain HttpClient. The closing theory calls
 * ChatAttachmentMimeAllowlist directly and needs no host.
 */
using TaldeLin.Contracts.Generated.AttachmentUploadUrl;
using TaldeLin.Contracts.Generated.BlockUser;
using TaldeLin.Contracts.Generated.CreateConversation;
using TaldeLin.Contracts.Generated.DeleteMessageScope;
using TaldeLin.Contracts.Generated.ForwardMessage;
using TaldeLin.Contracts.Generated.ReactMessage;
using TaldeLin.Contracts.Generated.SendMessage;
using TaldeLin.Contracts.Generated.StarMessage;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Api.Uploads;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api2;

/// <summary>
/// IClassFixture gives every test in this class the same GatewayHost, so each test builds its own
/// conversations instead of relying on a clean server.
/// </summary>
public sealed class ChatTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    /// <summary>
    /// A new Guid formatted with "N" gives 32 hex digits and no dashes, so no two calls return the
    /// same address and DM ids or block lists from one test never match another test's.
    /// </summary>
    private static string Peer() => $"peer-{Guid.NewGuid():N}@taldelin.test";

    /// <summary>
    /// The generated record takes the body positionally with the other positional arguments given
    /// as null! or empty, and the initializer sets Body again and a fresh 32-hex ClientId for each
    /// message.
    /// </summary>
    private static SendMessage Text(string body) => new(null!, body, "", null!, null!) { ClientId = Guid.NewGuid().ToString("N"), Body = body };

    [Fact]
    public async Task Conversations_group_and_dm_from_create_to_leave()
    {
        var me = await host.SignInAsync();
        var chat = me.Get<ChatApi>();
        var (a, b) = (Peer(), Peer());

        // Generated request records take values both positionally and through init properties, so
        // Kind and MemberGmails are given in both places.
        var group = await chat.CreateConversation(new(CreateConversationCreateConversationKind.GROUP, [a], "Team", null!) { Kind = CreateConversationCreateConversationKind.GROUP, MemberGmails = [a] });
        var dm = await chat.CreateConversation(new(CreateConversationCreateConversationKind.DM, [a], null!, null!) { Kind = CreateConversationCreateConversationKind.DM, MemberGmails = [a] });
        // A DM id is derived from the two addresses, so the test computes it locally with
        // ComputeDmConversationId and expects the server to return the same id.
        Assert.Equal(ChatApi.ComputeDmConversationId(me.Email, a), dm.ConversationId);
        // Both sides are sorted before comparing, so the order Conversations returns does not
        // matter; the caller must see exactly these two conversations.
        Assert.Equal(new[] { dm.ConversationId, group.ConversationId }.Order(), (await chat.Conversations()).Items.Select(c => c.ConversationId).Order());

        var renamed = await chat.UpdateConversation(group.ConversationId, new("About", "Renamed", null!));
        Assert.Equal("Renamed", renamed.Name);
        await chat.AddMembers(group.ConversationId, [b]);
        // Three members: the caller, a from creation, and b just added.
        Assert.Equal(3, (await chat.GetConversation(group.ConversationId)).Members.Count);
        // RemoveMember returns the member it removed, so its Gmail is b.
        Assert.Equal(b, (await chat.RemoveMember(group.ConversationId, b)).Gmail);
        Assert.True((await chat.Mute(group.ConversationId, true)).Muted);
        Assert.True((await chat.PinConversation(group.ConversationId, true)).Pinned);
        Assert.True((await chat.ArchiveConversation(group.ConversationId, true)).Archived);
        // The three flags are read back through State rather than from the calls' own replies,
        // which shows they persist as per-caller state for this conversation.
        var state = Assert.Single((await chat.State()).Items, s => s.ConversationId == group.ConversationId);
        Assert.Equal((true, true, true), (state.Muted, state.Pinned, state.Archived));

        await chat.Leave(group.ConversationId);
        // Once the caller has left, reading the group throws ApiException with status 404 instead
        // of returning it.
        var gone = await Assert.ThrowsAsync<ApiException>(() => chat.GetConversation(group.ConversationId));
        Assert.Equal(404, gone.Status);
    }

    [Fact]
    public async Task Messages_send_edit_react_read_search_forward_star_and_delete()
    {
        var me = await host.SignInAsync();
        var chat = me.Get<ChatApi>();
        var peer = Peer();
        var cid = (await chat.CreateConversation(new(CreateConversationCreateConversationKind.GROUP, [peer], "Room", null!) { Kind = CreateConversationCreateConversationKind.GROUP, MemberGmails = [peer] })).ConversationId;
        var dm = (await chat.CreateConversation(new(CreateConversationCreateConversationKind.DM, [peer], null!, null!) { Kind = CreateConversationCreateConversationKind.DM, MemberGmails = [peer] })).ConversationId;

        var first = await chat.SendMessage(cid, Text("hello there"));
        var second = await chat.SendMessage(cid, Text("second note"));
        Assert.Equal("hello world", (await chat.EditMessage(cid, first.MessageId, new("hello world", null!) { Body = "hello world" })).Body);
        // Reactions maps each emoji to the list of addresses that reacted; after one Add it holds
        // only the caller.
        Assert.Equal([me.Email], (await chat.React(cid, first.MessageId, "👍", ReactMessageReactMessageOp.Add)).Reactions["👍"]);
        Assert.Equal(second.MessageId, (await chat.MarkRead(cid, second.MessageId)).MessageId);
        // Only the first message matches, so the search uses the edited body ("hello world") and
        // matches "WORLD" regardless of case; "second note" does not contain it.
        Assert.Equal([first.MessageId], (await chat.SearchMessages(cid, "WORLD")).Items.Select(m => m.MessageId));
        // Paging before the second message with limit 1 yields the single older message, which is
        // the first.
        var page = await chat.Messages(cid, before: second.MessageId, limit: 1);
        Assert.Equal(first.MessageId, Assert.Single(page.Items).MessageId);

        // Forwarding copies the edited body into the DM and records the source message in
        // ForwardedFrom.
        var forwarded = await chat.ForwardMessage(dm, new ForwardMessage(cid, first.MessageId) { SourceConversationId = cid, SourceMessageId = first.MessageId });
        Assert.Equal("hello world", forwarded.Body);
        Assert.Equal(first.MessageId, forwarded.ForwardedFrom!.MessageId);

        Assert.True((await chat.StarMessage(cid, second.MessageId, StarMessageStarMessageOp.Add)).Starred);
        Assert.Equal(second.MessageId, Assert.Single((await chat.ListStarred()).Items).MessageId);

        // With scope Everyone the message stays in the list with an empty body, as the next
        // assertion expects.
        await chat.DeleteMessage(cid, second.MessageId, DeleteMessageScope.Everyone);
        Assert.Equal(["hello world", ""], (await chat.Messages(cid)).Items.Select(m => m.Body));

        // The with expression copies a fresh Text record and adds ReplyTo pointing at the first
        // message.
        await chat.SendMessage(cid, Text("me too") with { ReplyTo = new(first.MessageId) { MessageId = first.MessageId } });
        // The reply is taken as the last item, which relies on Messages listing oldest first, the
        // same order the previous assertion expects.
        var quoted = (await chat.Messages(cid)).Items.Last().ReplyTo!;
        // The quoted reply carries the original id, its sender and the edited body as Preview.
        Assert.Equal((first.MessageId, me.Email, "hello world"), (quoted.MessageId, quoted.SenderGmail, quoted.Preview));
    }

    [Fact]
    public async Task Blocks_prefs_contacts_and_presence_are_per_caller()
    {
        var me = await host.SignInAsync();
        var chat = me.Get<ChatApi>();
        var peer = Peer();

        Assert.True((await chat.BlockUser(peer, BlockUserBlockUserOp.Block)).Blocked);
        Assert.Equal([peer], (await chat.ListBlocked()).BlockedGmails);
        // After blocking, creating a DM with the blocked peer is refused with status 403.
        var refused = await Assert.ThrowsAsync<ApiException>(() => chat.CreateConversation(new(CreateConversationCreateConversationKind.DM, [peer], null!, null!) { Kind = CreateConversationCreateConversationKind.DM, MemberGmails = [peer] }));
        Assert.Equal(403, refused.Status);

        // Sound is on by default for a new caller.
        Assert.True((await chat.GetChatPrefs()).SoundEnabled);
        // Only the false lands on SoundEnabled; the assertions expect LastSeenVisible to keep its
        // true.
        var prefs = await chat.UpdateChatPrefs(new(null, false));
        Assert.False(prefs.SoundEnabled);
        Assert.True(prefs.LastSeenVisible);

        // Contacts come from shared projects: adding the peer to one project makes them the
        // caller's only contact, listed with that project's id.
        var projectId = await me.NewProjectAsync();
        await me.Get<ProjectApi>().AddMember(projectId, new ProjectAddMemberRequest { Gmail = peer, ProjectRole = "CONTRIBUTOR" });
        var contact = Assert.Single((await chat.Contacts()).Items);
        Assert.Equal((peer, projectId), (contact.Gmail, Assert.Single(contact.Projects).ProjectId));
        // A peer that has never signed in reads as offline.
        var presence = Assert.Single((await chat.Presence([peer])).Items);
        Assert.Equal((peer, false), (presence.Gmail, presence.Online));
    }

    [Fact]
    public async Task Attachment_goes_up_by_presigned_put_and_comes_back_by_download_url()
    {
        var me = await host.SignInAsync();
        var chat = me.Get<ChatApi>();
        var peer = Peer();
        var cid = (await chat.CreateConversation(new(CreateConversationCreateConversationKind.DM, [peer], null!, null!) { Kind = CreateConversationCreateConversationKind.DM, MemberGmails = [peer] })).ConversationId;
        // The u8 literal gives UTF-8 bytes, and their length (9) is the size declared to the
        // presign call and the PUT.
        var bytes = "a picture"u8.ToArray();

        var presign = await chat.AttachmentUploadUrl(cid, new("image/png", "p.png", AttachmentUploadUrlAttachmentUploadUrlKind.Image, bytes.Length)
            { ContentType = "image/png", Filename = "p.png", Kind = AttachmentUploadUrlAttachmentUploadUrlKind.Image, Size = bytes.Length });
        // ChatPutAsync puts the file and the thumbnail to their presigned URLs and returns the
        // keys that were stored; both must equal the presigned ones.
        var uploaded = await me.Get<PresignedUploads>().ChatPutAsync(
            presign.UploadUrl, presign.Key, new MemoryStream(bytes), "image/png", bytes.Length,
            presign.ThumbUploadUrl, presign.ThumbKey, new MemoryStream([1, 2, 3]));
        Assert.Equal((presign.Key, presign.ThumbKey), (uploaded.Key, uploaded.ThumbKey));

        var download = await chat.AttachmentDownloadUrl(cid, uploaded.Key);
        // The download URL is fetched with a bare HttpClient and must return exactly the uploaded
        // bytes.
        using var http = new HttpClient();
        Assert.Equal(bytes, await http.GetByteArrayAsync(download.Url));
    }

    [Fact]
    public async Task A_failed_thumbnail_put_leaves_the_attachment_without_a_thumb()
    {
        var me = await host.SignInAsync();
        var peer = Peer();
        var chat = me.Get<ChatApi>();
        var cid = (await chat.CreateConversation(new(CreateConversationCreateConversationKind.DM, [peer], null!, null!) { Kind = CreateConversationCreateConversationKind.DM, MemberGmails = [peer] })).ConversationId;
        var presign = await chat.AttachmentUploadUrl(cid, new("video/mp4", "v.mp4", AttachmentUploadUrlAttachmentUploadUrlKind.Video, 3)
            { ContentType = "video/mp4", Filename = "v.mp4", Kind = AttachmentUploadUrlAttachmentUploadUrlKind.Video, Size = 3 });
        // The thumbnail URL is cut before "?exp=" and given exp=1, so its PUT fails while the main
        // URL is untouched; if the URL had no "?exp=", IndexOf would return -1 and the range would
        // throw.
        var expiredThumbUrl = presign.ThumbUploadUrl![..presign.ThumbUploadUrl!.IndexOf("?exp=")] + "?exp=1";

        var uploaded = await me.Get<PresignedUploads>().ChatPutAsync(
            presign.UploadUrl, presign.Key, new MemoryStream([1, 2, 3]), "video/mp4", 3, expiredThumbUrl, presign.ThumbKey, new MemoryStream([4]));

        // The main upload still succeeds and ThumbKey comes back null rather than the presigned
        // thumb key.
        Assert.Equal((presign.Key, null), (uploaded.Key, uploaded.ThumbKey));
    }

    /// <summary>
    /// The first row expects an upper-case type with a parameter after ';' to pass, and the second
    /// expects a video attachment to reject an image type.
    /// </summary>
    [Theory]
    [InlineData(AttachmentUploadUrlAttachmentUploadUrlKind.Image, "IMAGE/PNG; charset=x", true)]
    [InlineData(AttachmentUploadUrlAttachmentUploadUrlKind.Video, "image/png", false)]
    [InlineData(AttachmentUploadUrlAttachmentUploadUrlKind.Audio, "audio/m4a", true)]
    [InlineData(AttachmentUploadUrlAttachmentUploadUrlKind.File, "application/zip", true)]
    public void Attachment_kinds_allow_only_their_mime_types(AttachmentUploadUrlAttachmentUploadUrlKind kind, string contentType, bool allowed) =>
        Assert.Equal(allowed, ChatAttachmentMimeAllowlist.IsAllowed(kind, contentType));
}

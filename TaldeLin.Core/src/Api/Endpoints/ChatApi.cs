/*
 * Exposes the chat routes as typed async methods over a shared ApiClient, plus one local helper
 * that derives a direct-message conversation id. Each endpoint method builds its route,
 * percent-escapes every string path segment and query value with Uri.EscapeDataString, and sends
 * the request with the matching HTTP verb. The awaited result then goes through ApiClient.Unwrap,
 * which returns the typed payload. Request bodies are either the caller's generated contract
 * object or one built here from plain arguments. The injected client is the only state, so the
 * methods can be called in any order.
 */
using System.Security.Cryptography;
using System.Text;
using TaldeLin.Contracts.Generated.AddConversationMembers;
using TaldeLin.Contracts.Generated.ArchiveConversation;
using TaldeLin.Contracts.Generated.AttachmentUploadUrl;
using TaldeLin.Contracts.Generated.BlockUser;
using TaldeLin.Contracts.Generated.ChatMessage;
using TaldeLin.Contracts.Generated.Conversation;
using TaldeLin.Contracts.Generated.DeleteMessageScope;
using TaldeLin.Contracts.Generated.ForwardMessage;
using TaldeLin.Contracts.Generated.GroupPhotoUploadUrl;
using TaldeLin.Contracts.Generated.MarkRead;
using TaldeLin.Contracts.Generated.MuteConversation;
using TaldeLin.Contracts.Generated.PinConversation;
using TaldeLin.Contracts.Generated.ReactMessage;
using TaldeLin.Contracts.Generated.StarMessage;
using TaldeLin.Core.Models;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Typed wrappers for the chat routes. Every path traces to a
/// <c>[Endpoint]</c> attribute.
/// </summary>
public sealed class ChatApi
{

    /// <summary>
    /// Every request in this class goes through this one client, so transport, serialization and
    /// the behaviour of Unwrap all come from it.
    /// </summary>
    private readonly ApiClient _api;

    /// <summary>
    /// The client is stored without a null check, so a null client only fails with a
    /// NullReferenceException on the first endpoint call.
    /// </summary>
    public ChatApi(ApiClient api)
    {
        _api = api;
    }

    /// <summary>
    /// Deterministic DM conversationId for two Gmail addresses:
    /// SHA-256 of the byte-sorted pair, first 24 hex chars, prefixed <c>dm_</c>.
    /// Sort is byte-order on the two lowercased Gmail strings.
    /// </summary>
    public static string ComputeDmConversationId(string gmailA, string gmailB)
    {
        // Lowercasing with the invariant culture makes the id ignore letter case and culture, so
        // ("Bob@x", "amy@y") and ("amy@y", "bob@x") hash the same input. A null argument throws
        // here.
        var sorted = new[] { gmailA.ToLowerInvariant(), gmailB.ToLowerInvariant() };
        // Ordinal sorting compares raw UTF-16 code units, so every machine puts the pair in the
        // same order whatever its culture, and argument order cannot change the hash.
        Array.Sort(sorted, StringComparer.Ordinal);
        // The "|" separator keeps different pairs apart: ("ab", "c") hashes "ab|c" and ("a", "bc")
        // hashes "a|bc". Both strings are UTF-8 encoded before hashing.
        var hash = SHA256.HashData(Encoding.UTF8.GetBytes($"{sorted[0]}|{sorted[1]}"));
        // The 32-byte digest becomes 64 lowercase hex characters; [..24] keeps the first 24, which
        // is 96 bits of the hash.
        var hex24 = Convert.ToHexStringLower(hash)[..24];
        // The result is always 27 characters: the three-character "dm_" prefix plus the 24 hex
        // characters.
        return $"dm_{hex24}";
    }

    [Endpoint("GET", "/messages/state")]
    public async Task<ChatStateResponse> State(CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<ChatStateResponse>("/messages/state", cancellationToken).ConfigureAwait(false));

    [Endpoint("GET", "/messages/contacts")]
    public async Task<ChatContactsResponse> Contacts(CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<ChatContactsResponse>("/messages/contacts", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The addresses are joined with commas first and then escaped as one value, so ["a@x", "b@y"]
    /// is sent as gmails=a%40x%2Cb%40y. An empty list sends "gmails=" with an empty value, and
    /// nothing is checked locally.
    /// </summary>
    [Endpoint("GET", "/messages/presence?{gmails}")]
    public async Task<PresenceResponse> Presence(IReadOnlyList<string> gmails, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<PresenceResponse>(
            $"/messages/presence?gmails={Uri.EscapeDataString(string.Join(',', gmails))}",
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Lists conversations with a GET on the same path that CreateConversation POSTs to.
    /// </summary>
    [Endpoint("GET", "/messages/conversations")]
    public async Task<ConversationListResponse> Conversations(CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<ConversationListResponse>("/messages/conversations", cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The caller's request object is posted unchanged as the body, and the created conversation
    /// comes back.
    /// </summary>
    [Endpoint("POST", "/messages/conversations")]
    public async Task<TaldeLin.Contracts.Generated.Conversation.Conversation> CreateConversation(
        ChatCreateConversationRequest data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<TaldeLin.Contracts.Generated.Conversation.Conversation>("/messages/conversations", data, cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Escaping the id keeps a "/" or "?" inside it in a single path segment, so it cannot turn
    /// into extra segments or a query.
    /// </summary>
    [Endpoint("GET", "/messages/conversations/{conversationId}")]
    public async Task<ConversationDetailResponse> GetConversation(string conversationId, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<ConversationDetailResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}",
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Uses the same path as GetConversation, but with PATCH and the caller's body, and returns the
    /// resulting conversation.
    /// </summary>
    [Endpoint("PATCH", "/messages/conversations/{conversationId}")]
    public async Task<TaldeLin.Contracts.Generated.Conversation.Conversation> UpdateConversation(
        string conversationId,
        ChatUpdateConversationRequest data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<TaldeLin.Contracts.Generated.Conversation.Conversation>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}",
            data,
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The bool goes into the request body, not the URL. Both the constructor argument and the
    /// initializer get the same value.
    /// </summary>
    [Endpoint("PATCH", "/messages/conversations/{conversationId}/mute")]
    public async Task<ChatMutedResponse> Mute(string conversationId, bool muted, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<ChatMutedResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/mute",
            new MuteConversation(muted) { Muted = muted },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The address list is turned into a List for the body. An empty list is sent as it is, with no
    /// check here.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/members")]
    public async Task<ChatConversationIdResponse> AddMembers(
        string conversationId,
        IReadOnlyList<string> memberGmails,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<ChatConversationIdResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/members",
            new AddConversationMembers(memberGmails.ToList()) { MemberGmails = memberGmails.ToList() },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Both segments are escaped, so an address's "@" goes out as %40 inside the last path segment.
    /// </summary>
    [Endpoint("DELETE", "/messages/conversations/{conversationId}/members/{gmail}")]
    public async Task<ChatRemoveMemberResponse> RemoveMember(
        string conversationId,
        string gmail,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.DeleteAsync<ChatRemoveMemberResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/members/{Uri.EscapeDataString(gmail)}",
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// A ChatLeaveBody instance is posted as the body, so the POST carries content and not an empty
    /// request.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/leave")]
    public async Task<ChatConversationIdResponse> Leave(
        string conversationId,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<ChatConversationIdResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/leave",
            new ChatLeaveBody(),
            cancellationToken).ConfigureAwait(false));

    [Endpoint("GET", "/messages/conversations/{conversationId}/messages{querySuffix}")]
    public async Task<MessagePageResponse> Messages(
        string conversationId,
        string? before = null,
        int? limit = null,
        CancellationToken cancellationToken = default)
    {
        // Only the parameters the caller supplied are collected, so the server's defaults apply to
        // any that are left out.
        var q = new List<string>();
        if (before is not null)
        {
            q.Add($"before={Uri.EscapeDataString(before)}");
        }

        // The pattern takes the value out of the nullable int. Zero or negative limits are still
        // sent, because there is no range check here.
        if (limit is { } l)
        {
            q.Add($"limit={l}");
        }

        // before = "m1" and limit = 20 give "?before=m1&limit=20"; only limit = 20 gives
        // "?limit=20"; neither gives no "?" at all.
        var query = q.Count > 0 ? $"?{string.Join('&', q)}" : string.Empty;
        return ApiClient.Unwrap(await _api.GetAsync<MessagePageResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/messages{query}",
            cancellationToken).ConfigureAwait(false));
    }

    /// <summary>
    /// The message goes in the caller's body, and only the conversation id goes in the path.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/messages")]
    public async Task<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage> SendMessage(
        string conversationId,
        ChatSendMessageRequest data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/messages",
            data,
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Both ids are escaped into their own path segments, and the edit content goes in the body.
    /// </summary>
    [Endpoint("PATCH", "/messages/conversations/{conversationId}/messages/{messageId}")]
    public async Task<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage> EditMessage(
        string conversationId,
        string messageId,
        ChatEditMessageRequest data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/messages/{Uri.EscapeDataString(messageId)}",
            data,
            cancellationToken).ConfigureAwait(false));

    [Endpoint("DELETE", "/messages/conversations/{conversationId}/messages/{messageId}{scopeSuffix}")]
    public async Task<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage> DeleteMessage(
        string conversationId,
        string messageId,
        DeleteMessageScope? scope = null,
        CancellationToken cancellationToken = default)
    {
        // A null scope adds no query, so the server decides the scope. Everyone adds
        // "?scope=everyone", and any other value adds "?scope=me".
        var suffix = scope is { } s ? $"?scope={Uri.EscapeDataString(ScopeToWire(s))}" : string.Empty;

        return ApiClient.Unwrap(await _api.DeleteAsync<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/messages/{Uri.EscapeDataString(messageId)}{suffix}",
            cancellationToken).ConfigureAwait(false));
    }

    /// <summary>
    /// Only Everyone maps to "everyone". Every other value, including an undefined value cast to
    /// the enum, becomes "me".
    /// </summary>
    private static string ScopeToWire(DeleteMessageScope scope)
        => scope == DeleteMessageScope.Everyone ? "everyone" : "me";

    /// <summary>
    /// The emoji and the operation go in the request body, so emoji characters need no URL
    /// escaping. Only the two ids are in the path.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/messages/{messageId}/reactions")]
    public async Task<ChatReactionsResponse> React(
        string conversationId,
        string messageId,
        string emoji,
        ReactMessageReactMessageOp op,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<ChatReactionsResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/messages/{Uri.EscapeDataString(messageId)}/reactions",
            new ReactMessage(emoji, op) { Emoji = emoji, Op = op },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Unlike EditMessage, the message id goes in the body and the path names only the
    /// conversation.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/read")]
    public async Task<ChatMarkReadResponse> MarkRead(
        string conversationId,
        string messageId,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<ChatMarkReadResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/read",
            new MarkRead(messageId) { MessageId = messageId },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The conversation id goes in the path, and the caller's AttachmentUploadUrl object is posted
    /// unchanged as the body.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/attachments/upload-url")]
    public async Task<AttachmentUploadUrlResponse> AttachmentUploadUrl(
        string conversationId,
        AttachmentUploadUrl data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<AttachmentUploadUrlResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/attachments/upload-url",
            data,
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The key is escaped as a query value, so a "/" in the key goes out as %2F and a "&amp;"
    /// cannot start a new parameter.
    /// </summary>
    [Endpoint("GET", "/messages/conversations/{conversationId}/attachments/download-url?key={key}")]
    public async Task<AttachmentDownloadUrlResponse> AttachmentDownloadUrl(
        string conversationId,
        string key,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<AttachmentDownloadUrlResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/attachments/download-url?key={Uri.EscapeDataString(key)}",
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Works like AttachmentUploadUrl, but the route is at the conversation level and the body is a
    /// GroupPhotoUploadUrl.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/photo-upload-url")]
    public async Task<GroupPhotoUploadUrlResponse> PhotoUploadUrl(
        string conversationId,
        GroupPhotoUploadUrl data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<GroupPhotoUploadUrlResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/photo-upload-url",
            data,
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The path names the target conversation, and the caller's ForwardMessage body says what to
    /// forward.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{targetConversationId}/messages/forward")]
    public async Task<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage> ForwardMessage(
        string targetConversationId,
        ForwardMessage data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage>(
            $"/messages/conversations/{Uri.EscapeDataString(targetConversationId)}/messages/forward",
            data,
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The braces in the attribute stand for a query string that is built in the method body, not a
    /// single parameter.
    /// </summary>
    [Endpoint("GET", "/messages/conversations/{conversationId}/messages/search?{query}")]
    public async Task<ChatSearchResponse> SearchMessages(
        string conversationId,
        string q,
        string? cursor = null,
        CancellationToken cancellationToken = default)
    {
        // q is always sent: an empty search string gives "q=" and does not leave the parameter
        // out.
        var query = $"q={Uri.EscapeDataString(q)}";
        // Only a null cursor is left out. An empty-string cursor is still sent as "cursor=".
        if (cursor is not null)
        {
            query += $"&cursor={Uri.EscapeDataString(cursor)}";
        }
        return ApiClient.Unwrap(await _api.GetAsync<ChatSearchResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/messages/search?{query}",
            cancellationToken).ConfigureAwait(false));
    }

    /// <summary>
    /// The flag goes in the body through PinConversation, in the same way as Mute.
    /// </summary>
    [Endpoint("PATCH", "/messages/conversations/{conversationId}/pin")]
    public async Task<ChatPinResponse> PinConversation(
        string conversationId,
        bool pinned,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<ChatPinResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/pin",
            new PinConversation(pinned) { Pinned = pinned },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Archiving follows the same PATCH-with-bool pattern as Mute and PinConversation, with a
    /// different path and body type.
    /// </summary>
    [Endpoint("PATCH", "/messages/conversations/{conversationId}/archive")]
    public async Task<ChatArchiveResponse> ArchiveConversation(
        string conversationId,
        bool archived,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PatchAsync<ChatArchiveResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/archive",
            new ArchiveConversation(archived) { Archived = archived },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The message id is in both the path and the StarMessage body, and op goes only in the body.
    /// </summary>
    [Endpoint("POST", "/messages/conversations/{conversationId}/messages/{messageId}/star")]
    public async Task<ChatStarResponse> StarMessage(
        string conversationId,
        string messageId,
        StarMessageStarMessageOp op,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<ChatStarResponse>(
            $"/messages/conversations/{Uri.EscapeDataString(conversationId)}/messages/{Uri.EscapeDataString(messageId)}/star",
            new StarMessage(messageId, op) { MessageId = messageId, Op = op },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Starred messages are listed across all conversations, so no conversation id is needed.
    /// </summary>
    [Endpoint("GET", "/messages/starred")]
    public async Task<StarredMessagesResponse> ListStarred(
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<StarredMessagesResponse>(
            "/messages/starred",
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// The address and the operation go in the body under a fixed path. Blocking and unblocking
    /// both use this one route, and op tells them apart.
    /// </summary>
    [Endpoint("POST", "/messages/block")]
    public async Task<ChatBlockResponse> BlockUser(
        string gmail,
        BlockUserBlockUserOp op,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<ChatBlockResponse>(
            "/messages/block",
            new BlockUser(gmail, op) { Gmail = gmail, Op = op },
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Returns the blocked list that BlockUser changes, through a GET on its own path.
    /// </summary>
    [Endpoint("GET", "/messages/blocked")]
    public async Task<ChatBlockedResponse> ListBlocked(
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<ChatBlockedResponse>(
            "/messages/blocked",
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Reads preferences from the same path that UpdateChatPrefs writes to with PUT.
    /// </summary>
    [Endpoint("GET", "/messages/prefs")]
    public async Task<ChatPrefsResponse> GetChatPrefs(
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.GetAsync<ChatPrefsResponse>(
            "/messages/prefs",
            cancellationToken).ConfigureAwait(false));

    /// <summary>
    /// Returns the same ChatPrefsResponse type as GetChatPrefs, so callers can use the result just
    /// as they would a fresh read.
    /// </summary>
    [Endpoint("PUT", "/messages/prefs")]
    public async Task<ChatPrefsResponse> UpdateChatPrefs(
        ChatUpdatePrefsRequest data,
        CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PutAsync<ChatPrefsResponse>(
            "/messages/prefs",
            data,
            cancellationToken).ConfigureAwait(false));
}

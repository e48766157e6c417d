// Chat bodies and answers joined to their same-shape contract types; the list answers are pages.
global using ChatCreateConversationRequest = TaldeLin.Contracts.Generated.CreateConversation.CreateConversation;
global using ChatUpdateConversationRequest = TaldeLin.Contracts.Generated.UpdateConversation.UpdateConversation;
global using ChatSendMessageRequest = TaldeLin.Contracts.Generated.SendMessage.SendMessage;
global using ChatEditMessageRequest = TaldeLin.Contracts.Generated.EditMessage.EditMessage;
global using ChatUpdatePrefsRequest = TaldeLin.Contracts.Generated.UpdateChatPrefs.UpdateChatPrefs;
global using ChatPrefsResponse = TaldeLin.Contracts.Generated.ChatPrefs.ChatPrefs;
global using ChatBlockedResponse = TaldeLin.Contracts.Generated.Blocked.Blocked;
global using ChatStateResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Contracts.Generated.EmployeeConv.EmployeeConv>;
global using ChatContactsResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Contracts.Generated.ChatContact.ChatContact>;
global using ConversationListResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Contracts.Generated.ConversationListItem.ConversationListItem>;
global using MessagePageResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage>;
global using ChatSearchResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Contracts.Generated.ChatMessage.ChatMessage>;
global using StarredMessagesResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Contracts.Generated.StarredMessage.StarredMessage>;
global using PresenceResponse = TaldeLin.Core.Api.PaginatedResponse<TaldeLin.Core.Api.Endpoints.PresenceEntry>;
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.Conversation;
using TaldeLin.Contracts.Generated.ConversationMember;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>Whether one user is online, and when they were last active.</summary>
public sealed record PresenceEntry
{
    /// <summary>
    /// Gmail is required, so a page whose entry lacks "gmail" fails with a JsonException, while a
    /// missing "online" leaves Online false and a missing "last_active_at" leaves it null.
    /// </summary>
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    [JsonPropertyName("online")] public bool Online { get; init; }
    [JsonPropertyName("last_active_at")] public string? LastActiveAt { get; init; }
}

/// <summary>One conversation with its members.</summary>
public sealed record ConversationDetailResponse
{
    /// <summary>
    /// An answer without "conversation" fails to deserialize; a missing "members" key keeps the
    /// empty list below, but an explicit JSON null replaces it with null.
    /// </summary>
    [JsonPropertyName("conversation")] public required Conversation Conversation { get; init; }
    [JsonPropertyName("members")] public IReadOnlyList<ConversationMember> Members { get; init; } = [];
}

/// <summary>The body of a leave request: the caller is taken from the token, so it carries nothing.</summary>
public sealed record ChatLeaveBody;

/// <summary>
/// Being required, the id makes an answer that omits it fail deserialization instead of yielding a
/// null id.
/// </summary>
public sealed record ChatConversationIdResponse
{
    [JsonPropertyName("conversation_id")] public required string ConversationId { get; init; }
}

public sealed record ChatRemoveMemberResponse
{
    [JsonPropertyName("conversation_id")] public required string ConversationId { get; init; }
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
}

/// <summary>
/// An answer that omits "muted" deserializes as false, the same as an explicit false; the pin,
/// archive, star and block answers below treat their flags the same way.
/// </summary>
public sealed record ChatMutedResponse
{
    [JsonPropertyName("conversation_id")] public required string ConversationId { get; init; }
    [JsonPropertyName("muted")] public bool Muted { get; init; }
}

public sealed record ChatPinResponse
{
    [JsonPropertyName("conversation_id")] public required string ConversationId { get; init; }
    [JsonPropertyName("pinned")] public bool Pinned { get; init; }
}

public sealed record ChatArchiveResponse
{
    [JsonPropertyName("conversation_id")] public required string ConversationId { get; init; }
    [JsonPropertyName("archived")] public bool Archived { get; init; }
}

/// <summary>
/// UnreadCount is a long and stays 0 when the key is absent, so a missing count reads the same as
/// none unread.
/// </summary>
public sealed record ChatMarkReadResponse
{
    [JsonPropertyName("conversation_id")] public required string ConversationId { get; init; }
    [JsonPropertyName("message_id")] public required string MessageId { get; init; }
    [JsonPropertyName("unread_count")] public long UnreadCount { get; init; }
}

/// <summary>A message's reactions after the change: emoji → the users who reacted with it.</summary>
public sealed record ChatReactionsResponse
{
    [JsonPropertyName("message_id")] public required string MessageId { get; init; }
    /// <summary>
    /// For example, a body whose "reactions" has one emoji key listing two users yields one entry
    /// whose list has two items; a missing key leaves this empty dictionary in place.
    /// </summary>
    [JsonPropertyName("reactions")] public IReadOnlyDictionary<string, IReadOnlyList<string>> Reactions { get; init; } = new Dictionary<string, IReadOnlyList<string>>();
}

public sealed record ChatStarResponse
{
    [JsonPropertyName("message_id")] public required string MessageId { get; init; }
    [JsonPropertyName("starred")] public bool Starred { get; init; }
}

public sealed record ChatBlockResponse
{
    [JsonPropertyName("gmail")] public required string Gmail { get; init; }
    [JsonPropertyName("blocked")] public bool Blocked { get; init; }
}

/// <summary>A chat attachment's presigned PUT; image and video kinds also get one for a thumbnail.</summary>
public sealed record AttachmentUploadUrlResponse : UploadUrlResponse
{
    /// <summary>
    /// Both thumbnail fields stay null when the answer omits them; UploadUrl, Key and Url come from
    /// the base record, with the first two required.
    /// </summary>
    [JsonPropertyName("thumb_upload_url")] public string? ThumbUploadUrl { get; init; }
    [JsonPropertyName("thumb_key")] public string? ThumbKey { get; init; }
}

/// <summary>A short-lived URL that serves one stored object.</summary>
public sealed record AttachmentDownloadUrlResponse
{
    /// <summary>
    /// Required, so an answer without "url" fails to deserialize.
    /// </summary>
    [JsonPropertyName("url")] public required string Url { get; init; }
}

/// <summary>
/// Adds no members: upload_url and key are required and url is optional, as in the base record.
/// </summary>
public sealed record GroupPhotoUploadUrlResponse : UploadUrlResponse;

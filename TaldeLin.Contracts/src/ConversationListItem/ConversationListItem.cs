namespace TaldeLin.Contracts.Generated.ConversationListItem
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ConversationListItem
    {

        [System.Text.Json.Serialization.JsonConstructor]
        public ConversationListItem(bool archived, string conversationId, string createdAt, string createdBy, string description, ConversationListItemConversationListItemKind kind, ConversationListItemLastMessage lastMessage, string lastMessageAt, long memberCount, System.Collections.Generic.ICollection<ConversationListItemmembers> members, bool muted, string name, string photoUrl, bool pinned, string projectId, long unreadCount, string updatedAt)
        {
            ConversationId = conversationId;
            Kind = kind;
            Name = name;
            Description = description;
            PhotoUrl = photoUrl;
            ProjectId = projectId;
            CreatedBy = createdBy;
            MemberCount = memberCount;
            LastMessage = lastMessage;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
            UnreadCount = unreadCount;
            Muted = muted;
            LastMessageAt = lastMessageAt;
            Members = members;
            Pinned = pinned;
            Archived = archived;
        }
    
        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ConversationListItemConversationListItemKind>))]
        public required ConversationListItemConversationListItemKind Kind { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("photo_url")]
        public string PhotoUrl { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public string ProjectId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("member_count")]
        public required long MemberCount { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_message")]
        public ConversationListItemLastMessage LastMessage { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("unread_count")]
        public required long UnreadCount { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("muted")]
        public required bool Muted { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_message_at")]
        public string LastMessageAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("members")]
        public required System.Collections.Generic.ICollection<ConversationListItemmembers> Members { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("pinned")]
        public required bool Pinned { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("archived")]
        public required bool Archived { get; init; }
    
    }
    
}

namespace TaldeLin.Contracts.Generated.ConversationListItem
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ConversationListItemLastMessage
    {

        [System.Text.Json.Serialization.JsonConstructor]
        public ConversationListItemLastMessage(string at, string messageId, string preview, string senderGmail)
        {
            MessageId = messageId;
            Preview = preview;
            SenderGmail = senderGmail;
            At = at;
        }
    
        [System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("preview")]
        public required string Preview { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("at")]
        public required string At { get; init; }
    
    }
    
}

namespace TaldeLin.Contracts.Generated.ConversationListItem
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ConversationListItemmembers
    {

        [System.Text.Json.Serialization.JsonConstructor]
        public ConversationListItemmembers(string avatarUrl, string conversationId, string gmail, string joinedAt, string lastActiveAt, string lastDeliveredMsgId, string lastReadMsgId, string name, ConversationListItemConversationListItemmembersRole role)
        {
            ConversationId = conversationId;
            Gmail = gmail;
            Role = role;
            JoinedAt = joinedAt;
            LastReadMsgId = lastReadMsgId;
            LastDeliveredMsgId = lastDeliveredMsgId;
            LastActiveAt = lastActiveAt;
            Name = name;
            AvatarUrl = avatarUrl;
        }
    
        [System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("role")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ConversationListItemConversationListItemmembersRole>))]
        public required ConversationListItemConversationListItemmembersRole Role { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("joined_at")]
        public required string JoinedAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_read_msg_id")]
        public string LastReadMsgId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_delivered_msg_id")]
        public string LastDeliveredMsgId { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("last_active_at")]
        public string LastActiveAt { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
    
    }
    
}

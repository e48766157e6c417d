/*
 * Holds one chat message as a record that System.Text.Json reads and writes. It carries identity
 * keys, sender, kind, body, mentions, reply, attachments, reactions, forwarding, link preview and
 * create, edit and delete times. The marked constructor is used for reading, with each parameter
 * bound to the property of the same name regardless of case. Each property is then mapped to its
 * JsonPropertyName. The times stay plain strings and are never parsed here.
 */
namespace TaldeLin.Contracts.Generated.ChatMessageItem
{
    #pragma warning disable // Disable all warnings

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ChatMessageItem : System.IEquatable<ChatMessageItem>
    {
        /// <summary>
        /// The parameters come in a different order from the properties. Binding is by name, so
        /// reordering either side does no harm, but renaming a parameter without renaming its
        /// property stops that value from binding.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageItem(string pK, string sK, System.Collections.Generic.ICollection<ChatMessageItemattachments> attachments, string body, string clientId, string conversationId, string createdAt, string deletedAt, string editedAt, string entityType, ChatMessageItemForwardedFrom forwardedFrom, ChatMessageItemChatMessageItemKind kind, ChatMessageItemLinkPreview linkPreview, System.Collections.Generic.ICollection<ChatMessageItemmentions> mentions, string messageId, System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<string>> reactions, ChatMessageItemReplyTo replyTo, string senderGmail)
        {
            PK = pK;
            SK = sK;
            EntityType = entityType;
            ConversationId = conversationId;
            MessageId = messageId;
            ClientId = clientId;
            SenderGmail = senderGmail;
            Kind = kind;
            Body = body;
            Mentions = mentions;
            ReplyTo = replyTo;
            Attachments = attachments;
            Reactions = reactions;
            EditedAt = editedAt;
            DeletedAt = deletedAt;
            CreatedAt = createdAt;
            ForwardedFrom = forwardedFrom;
            LinkPreview = linkPreview;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        /// <summary>
        /// The JSON names mix conventions: PK and SK are upper-case, entityType is camelCase and
        /// the rest are snake_case. Each attribute must match the stored document exactly.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("entityType")]
        public required string EntityType { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required string ClientId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }

        /// <summary>
        /// Kind is written as the enum member's name, not its number. Renaming a member changes the
        /// stored text, and documents holding the old name will then fail to read.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<ChatMessageItemChatMessageItemKind>))]
        public required ChatMessageItemChatMessageItemKind Kind { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("mentions")]
        public required System.Collections.Generic.ICollection<ChatMessageItemmentions> Mentions { get; init; }

        /// <summary>
        /// ReplyTo, EditedAt, DeletedAt, ForwardedFrom and LinkPreview are the only members not
        /// marked required. They may be absent from the JSON and then stay null.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("reply_to")]
        public ChatMessageItemReplyTo ReplyTo { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required System.Collections.Generic.ICollection<ChatMessageItemattachments> Attachments { get; init; }

        /// <summary>
        /// Record equality compares Mentions, Attachments and Reactions with their own Equals,
        /// which for ordinary List or Dictionary instances is reference identity. Two messages with
        /// identical contents but separate collections are therefore unequal.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("reactions")]
        public required System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<string>> Reactions { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("edited_at")]
        public string EditedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("deleted_at")]
        public string DeletedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("forwarded_from")]
        public ChatMessageItemForwardedFrom ForwardedFrom { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("link_preview")]
        public ChatMessageItemLinkPreview LinkPreview { get; init; }

        #pragma warning restore  // Enable all warnings
    }
}

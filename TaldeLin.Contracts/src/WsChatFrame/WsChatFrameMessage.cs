/*
 * Models one chat message inside a frame payload as an immutable record: ids, sender, kind, body,
 * mentions, attachments, reactions, timestamps, and optional reply, forward and link-preview
 * parts. Each property maps to a snake_case JSON key, and the record is reached through the
 * payload's Message property.
 */
#pragma warning disable // Disable all warnings

#nullable enable
namespace TaldeLin.Contracts.Generated.WsChatFrame {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFrameMessage
    {
        /// <summary>
        /// System.Text.Json binds each parameter to the property of the same name, ignoring case,
        /// so renaming a parameter without its property stops that value from being filled. The
        /// parameters are in alphabetical order, unlike the assignments, and the order of
        /// assignments has no effect.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsChatFrameMessage(global::System.Collections.Generic.ICollection<WsChatFrameattachments> attachments, string body, string clientId, string conversationId, string createdAt, string deletedAt, string editedAt, WsChatFrameForwardedFrom forwardedFrom, WsChatFrameWsChatFrameMessageKind kind, WsChatFrameLinkPreview linkPreview, global::System.Collections.Generic.ICollection<WsChatFramementions> mentions, string messageId, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.ICollection<string>> reactions, WsChatFrameReplyTo replyTo, string senderGmail)
        {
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
    
        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string ConversationId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string MessageId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required string ClientId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string SenderGmail { get; init; }
    
        /// <summary>
        /// The string enum converter reads and writes kind as the enum member's name rather than
        /// its number, so renaming a member changes the value on the wire.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<WsChatFrameWsChatFrameMessageKind>))]
        public required WsChatFrameWsChatFrameMessageKind Kind { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("mentions")]
        public required global::System.Collections.Generic.ICollection<WsChatFramementions> Mentions { get; init; }
    
        /// <summary>
        /// ReplyTo, EditedAt, DeletedAt, ForwardedFrom and LinkPreview lack the required modifier,
        /// so an initializer may leave them out, and they stay null when the JSON omits them.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("reply_to")]
        public WsChatFrameReplyTo ReplyTo { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required global::System.Collections.Generic.ICollection<WsChatFrameattachments> Attachments { get; init; }
    
        /// <summary>
        /// Each reaction key maps to a collection of strings. The dictionary and the lists are
        /// typed as interfaces, so callers may supply any implementation.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("reactions")]
        public required global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.ICollection<string>> Reactions { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("edited_at")]
        public string EditedAt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("deleted_at")]
        public string DeletedAt { get; init; }
    
        /// <summary>
        /// Timestamps are kept as raw strings and are not parsed here, so any format check falls to
        /// the code that reads them.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("forwarded_from")]
        public WsChatFrameForwardedFrom ForwardedFrom { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("link_preview")]
        public WsChatFrameLinkPreview LinkPreview { get; init; }
    }
}

#pragma warning restore // Restore warnings

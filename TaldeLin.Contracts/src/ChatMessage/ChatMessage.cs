namespace TaldeLin.Contracts.Generated.ChatMessage
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessage
    {

        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string @ConversationId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string @MessageId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required string @ClientId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string @SenderGmail { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageChatMessageKind>))]
        public required global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageChatMessageKind @Kind { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string @Body { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("mentions")]
        public required global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessagementions> @Mentions { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("reply_to")]
        public global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageReplyTo? @ReplyTo { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageattachments> @Attachments { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("reactions")]
        public required global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.ICollection<string>> @Reactions { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("edited_at")]
        public string? @EditedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("deleted_at")]
        public string? @DeletedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string @CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("forwarded_from")]
        public global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageForwardedFrom? @ForwardedFrom { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("link_preview")]
        public global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageLinkPreview? @LinkPreview { get; init; }

        [global::System.Text.Json.Serialization.JsonConstructor]
        public ChatMessage(global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageattachments> @attachments, string @body, string @clientId, string @conversationId, string @createdAt, string? @deletedAt, string? @editedAt, global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageForwardedFrom? @forwardedFrom, global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageChatMessageKind @kind, global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageLinkPreview? @linkPreview, global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessagementions> @mentions, string @messageId, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.ICollection<string>> @reactions, global::TaldeLin.Contracts.Generated.ChatMessage.ChatMessageReplyTo? @replyTo, string @senderGmail)
        {
            this.ConversationId = @conversationId;
            this.MessageId = @messageId;
            this.ClientId = @clientId;
            this.SenderGmail = @senderGmail;
            this.Kind = @kind;
            this.Body = @body;
            this.Mentions = @mentions;
            this.ReplyTo = @replyTo;
            this.Attachments = @attachments;
            this.Reactions = @reactions;
            this.EditedAt = @editedAt;
            this.DeletedAt = @deletedAt;
            this.CreatedAt = @createdAt;
            this.ForwardedFrom = @forwardedFrom;
            this.LinkPreview = @linkPreview;
        }
    }
}

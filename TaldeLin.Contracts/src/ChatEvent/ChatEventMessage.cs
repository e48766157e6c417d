#pragma warning disable // Disable all warnings


namespace TaldeLin.Contracts.Generated.ChatEvent
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatEventMessage
    {
        [System.Text.Json.Serialization.JsonConstructorAttribute()]
        public ChatEventMessage(System.Collections.Generic.ICollection<ChatEventattachments> attachments, string body, string? clientId, string conversationId, string createdAt, string? deletedAt, string? editedAt, ChatEventForwardedFrom? forwardedFrom, ChatEventChatEventMessageKind kind, ChatEventLinkPreview? linkPreview, System.Collections.Generic.ICollection<ChatEventmentions> mentions, string messageId, System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<string>> reactions, ChatEventReplyTo? replyTo, string senderGmail)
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

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("conversation_id")]
        public required string ConversationId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("message_id")]
        public required string MessageId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("client_id")]
        public required string? ClientId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("sender_gmail")]
        public required string SenderGmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("kind")]
        [System.Text.Json.Serialization.JsonConverterAttribute(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<ChatEventChatEventMessageKind>))]
        public required ChatEventChatEventMessageKind Kind { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("body")]
        public required string Body { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("mentions")]
        public required System.Collections.Generic.ICollection<ChatEventmentions> Mentions { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("reply_to")]
        public ChatEventReplyTo? ReplyTo { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("attachments")]
        public required System.Collections.Generic.ICollection<ChatEventattachments> Attachments { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("reactions")]
        public required System.Collections.Generic.IDictionary<string, System.Collections.Generic.ICollection<string>> Reactions { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("edited_at")]
        public string? EditedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("deleted_at")]
        public string? DeletedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("forwarded_from")]
        public ChatEventForwardedFrom? ForwardedFrom { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("link_preview")]
        public ChatEventLinkPreview? LinkPreview { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("ChatEventMessage");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("ConversationId = ");
            builder.Append(this.ConversationId);
            builder.Append(", MessageId = ");
            builder.Append(this.MessageId);
            builder.Append(", ClientId = ");
            builder.Append(this.ClientId);
            builder.Append(", SenderGmail = ");
            builder.Append(this.SenderGmail);
            builder.Append(", Kind = ");
            builder.Append(this.Kind.ToString());
            builder.Append(", Body = ");
            builder.Append(this.Body);
            builder.Append(", Mentions = ");
            builder.Append(this.Mentions);
            builder.Append(", ReplyTo = ");
            builder.Append(this.ReplyTo);
            builder.Append(", Attachments = ");
            builder.Append(this.Attachments);
            builder.Append(", Reactions = ");
            builder.Append(this.Reactions);
            builder.Append(", EditedAt = ");
            builder.Append(this.EditedAt);
            builder.Append(", DeletedAt = ");
            builder.Append(this.DeletedAt);
            builder.Append(", CreatedAt = ");
            builder.Append(this.CreatedAt);
            builder.Append(", ForwardedFrom = ");
            builder.Append(this.ForwardedFrom);
            builder.Append(", LinkPreview = ");
            builder.Append(this.LinkPreview);
            return true;
        }

        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected ChatEventMessage(ChatEventMessage original)
        {
            ConversationId = original.ConversationId;
            MessageId = original.MessageId;
            ClientId = original.ClientId;
            SenderGmail = original.SenderGmail;
            Kind = original.Kind;
            Body = original.Body;
            Mentions = original.Mentions;
            ReplyTo = original.ReplyTo;
            Attachments = original.Attachments;
            Reactions = original.Reactions;
            EditedAt = original.EditedAt;
            DeletedAt = original.DeletedAt;
            CreatedAt = original.CreatedAt;
            ForwardedFrom = original.ForwardedFrom;
            LinkPreview = original.LinkPreview;
        }
    }
}

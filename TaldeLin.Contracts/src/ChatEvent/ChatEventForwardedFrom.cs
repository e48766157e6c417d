#pragma warning disable // Disable all warnings


namespace TaldeLin.Contracts.Generated.ChatEvent
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatEventForwardedFrom
    {
        [System.Text.Json.Serialization.JsonConstructorAttribute()]
        public ChatEventForwardedFrom(string conversationId, string messageId, string senderGmail)
        {
            ConversationId = conversationId;
            MessageId = messageId;
            SenderGmail = senderGmail;
        }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("conversation_id")]
        public required string ConversationId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("message_id")]
        public required string MessageId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyNameAttribute("sender_gmail")]
        public required string SenderGmail { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("ChatEventForwardedFrom");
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
            builder.Append(", SenderGmail = ");
            builder.Append(this.SenderGmail);
            return true;
        }

        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected ChatEventForwardedFrom(ChatEventForwardedFrom original)
        {
            ConversationId = original.ConversationId;
            MessageId = original.MessageId;
            SenderGmail = original.SenderGmail;
        }
    }
}

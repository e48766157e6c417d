namespace TaldeLin.Contracts.Generated.ChatMessage
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatMessageForwardedFrom
    {

        [global::System.Text.Json.Serialization.JsonPropertyName("conversation_id")]
        public required string @ConversationId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("message_id")]
        public required string @MessageId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sender_gmail")]
        public required string @SenderGmail { get; init; }

        [global::System.Text.Json.Serialization.JsonConstructor]
        public ChatMessageForwardedFrom(string @conversationId, string @messageId, string @senderGmail)
        {
            this.ConversationId = @conversationId;
            this.MessageId = @messageId;
            this.SenderGmail = @senderGmail;
        }
    }
}

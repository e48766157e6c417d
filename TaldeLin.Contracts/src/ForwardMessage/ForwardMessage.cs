namespace TaldeLin.Contracts.Generated.ForwardMessage
{
    /// <summary>
    /// The message to forward, posted to the target conversation's forward route.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ForwardMessage
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ForwardMessage(string sourceConversationId, string sourceMessageId)
        {
            SourceConversationId = sourceConversationId;
            SourceMessageId = sourceMessageId;
        }

        [System.Text.Json.Serialization.JsonPropertyName("source_conversation_id")]
        public required string SourceConversationId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("source_message_id")]
        public required string SourceMessageId { get; init; }
    }
}

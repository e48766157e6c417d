namespace TaldeLin.Contracts.Generated.ArchiveConversation
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ArchiveConversation
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ArchiveConversation(bool archived)
        {
            Archived = archived;
        }

        [System.Text.Json.Serialization.JsonPropertyName("archived")]
        public required bool Archived { get; init; }
    }
}

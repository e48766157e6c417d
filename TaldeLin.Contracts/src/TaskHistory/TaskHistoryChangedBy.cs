namespace TaldeLin.Contracts.Generated.TaskHistory
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TaskHistoryChangedBy
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public TaskHistoryChangedBy(string avatarUrl, string gmail, string name)
        {
            Gmail = gmail;
            Name = name;
            AvatarUrl = avatarUrl;
        }

        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
    }
}

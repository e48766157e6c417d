namespace TaldeLin.Contracts.Generated.CommentEditVersion;

#nullable enable

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record CommentEditVersion
{
    [System.Text.Json.Serialization.JsonConstructor]
    public CommentEditVersion(string body, string editedAt, string editedBy)
    {
        Body = body;
        EditedAt = editedAt;
        EditedBy = editedBy;
    }

    [System.Text.Json.Serialization.JsonPropertyName("body")]
    public required string Body { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("edited_at")]
    public required string EditedAt { get; init; }

    [System.Text.Json.Serialization.JsonPropertyName("edited_by")]
    public required string EditedBy { get; init; }
}

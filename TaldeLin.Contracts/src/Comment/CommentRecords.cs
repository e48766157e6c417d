using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.Comment
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Entry in the edit history of a comment.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Commentedit_history
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Commentedit_history(string body, string editedAt, string editedBy)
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
}

namespace TaldeLin.Contracts.Generated.Comment
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CommentParentCommentId : TaldeLin.Contracts.Json.IRawStringWrapper
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public CommentParentCommentId()
        {
        }
        
        private System.Collections.Generic.IDictionary<string, object>? _additionalProperties;
        
        [System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get => _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>());
            set => _additionalProperties = value;
        }
        
        public string? Value
        {
            get
            {
                if (!AdditionalProperties.TryGetValue("__raw_string_value", out var rawValue))
                    return null;
                return rawValue as string;
            }
        }
    }
}

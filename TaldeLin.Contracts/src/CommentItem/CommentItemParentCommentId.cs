namespace TaldeLin.Contracts.Generated.CommentItem;

#nullable enable

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record CommentItemParentCommentId : TaldeLin.Contracts.Json.IRawStringWrapper
{
    private System.Collections.Generic.IDictionary<string, object>? _additionalProperties;

    [System.Text.Json.Serialization.JsonConstructor]
    public CommentItemParentCommentId()
    {
    }

    [System.Text.Json.Serialization.JsonExtensionData]
    public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
    {
        get => _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>());
        set => _additionalProperties = value;
    }
}

namespace TaldeLin.Contracts.Generated.CommentItem
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CommentItemCommentItemVisibility
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("INTERNAL")]
        [System.Runtime.Serialization.EnumMember(Value = @"INTERNAL")]
        INTERNAL = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENT_VISIBLE")]
        [System.Runtime.Serialization.EnumMember(Value = @"CLIENT_VISIBLE")]
        CLIENT_VISIBLE = 1,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.ChatMessageKind
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ChatMessageKind
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("text")]
        [System.Runtime.Serialization.EnumMember(Value = @"text")]
        Text = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("system")]
        [System.Runtime.Serialization.EnumMember(Value = @"system")]
        System = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("deleted")]
        [System.Runtime.Serialization.EnumMember(Value = @"deleted")]
        Deleted = 2,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.CreateConversation
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CreateConversationCreateConversationKind
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DM")]
        [System.Runtime.Serialization.EnumMember(Value = @"DM")]
        DM = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GROUP")]
        [System.Runtime.Serialization.EnumMember(Value = @"GROUP")]
        GROUP = 1,
    }


    #pragma warning restore // Enable all warnings

}

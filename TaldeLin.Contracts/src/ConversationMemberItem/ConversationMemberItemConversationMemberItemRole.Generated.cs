namespace TaldeLin.Contracts.Generated.ConversationMemberItem
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ConversationMemberItemConversationMemberItemRole
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("OWNER")]
        [System.Runtime.Serialization.EnumMember(Value = @"OWNER")]
        OWNER = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEMBER")]
        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER")]
        MEMBER = 1,
    }


    #pragma warning restore // Enable all warnings

}

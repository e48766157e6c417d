namespace TaldeLin.Contracts.Generated.ChatMessageItem
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ChatMessageItemChatMessageItemKind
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

namespace TaldeLin.Contracts.Generated.ChatMessageItem
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ChatMessageItemChatMessageItemattachmentsKind
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("image")]
        [System.Runtime.Serialization.EnumMember(Value = @"image")]
        Image = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("video")]
        [System.Runtime.Serialization.EnumMember(Value = @"video")]
        Video = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("audio")]
        [System.Runtime.Serialization.EnumMember(Value = @"audio")]
        Audio = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("file")]
        [System.Runtime.Serialization.EnumMember(Value = @"file")]
        File = 3,
    }


    #pragma warning restore // Enable all warnings

}

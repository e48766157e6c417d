#pragma warning disable // Disable all warnings

using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.ChatEvent
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter<ChatEventChatEventattachmentsKind>))]
    public enum ChatEventChatEventattachmentsKind
    {

        [System.Runtime.Serialization.EnumMember(Value = @"image")]
        Image,
        [System.Runtime.Serialization.EnumMember(Value = @"video")]
        Video,
        [System.Runtime.Serialization.EnumMember(Value = @"file")]
        File,
        [System.Runtime.Serialization.EnumMember(Value = @"audio")]
        Audio,
    }
}

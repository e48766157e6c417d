#pragma warning disable // Disable all warnings

using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.ChatEvent
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter<ChatEventChatEventMessageKind>))]
    public enum ChatEventChatEventMessageKind
    {

        [System.Runtime.Serialization.EnumMember(Value = @"Text")]
        Text,
        [System.Runtime.Serialization.EnumMember(Value = @"System")]
        System,
        [System.Runtime.Serialization.EnumMember(Value = @"Forward")]
        Forward,
        [System.Runtime.Serialization.EnumMember(Value = @"ScheduledPoll")]
        ScheduledPoll,
        [System.Runtime.Serialization.EnumMember(Value = @"DraftReveal")]
        DraftReveal,
        [System.Runtime.Serialization.EnumMember(Value = @"deleted")]
        Deleted,
    }
}

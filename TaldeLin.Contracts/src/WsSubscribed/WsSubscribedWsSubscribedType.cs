namespace TaldeLin.Contracts.Generated.WsSubscribed
{
    using System = global::System;
    
    /// <summary>Channel subscription state.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum WsSubscribedWsSubscribedType
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("subscribed")]
        [System.Runtime.Serialization.EnumMember(Value = @"subscribed")]
        Subscribed = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("unsubscribed")]
        [System.Runtime.Serialization.EnumMember(Value = @"unsubscribed")]
        Unsubscribed = 1,
        
    }

}

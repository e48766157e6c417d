namespace TaldeLin.Contracts.Generated.WsMessage
{
    using System = global::System;
    
    /// <summary>Valid event names</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum WsMessageWsMessageEvent
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_MOVED")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_MOVED")]
        TASK_MOVED = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_CREATED")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_CREATED")]
        TASK_CREATED = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_UPDATED")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_UPDATED")]
        TASK_UPDATED = 2,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_ASSIGNED")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_ASSIGNED")]
        TASK_ASSIGNED = 3,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENT_ADDED")]
        [System.Runtime.Serialization.EnumMember(Value = @"COMMENT_ADDED")]
        COMMENT_ADDED = 4,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEMBER_ADDED")]
        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER_ADDED")]
        MEMBER_ADDED = 5,
        
    }

}

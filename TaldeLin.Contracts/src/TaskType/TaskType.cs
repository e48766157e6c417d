namespace TaldeLin.Contracts.Generated.TaskType
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskType
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EPIC")]
        [System.Runtime.Serialization.EnumMember(Value = @"EPIC")]
        EPIC = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("REGULAR")]
        [System.Runtime.Serialization.EnumMember(Value = @"REGULAR")]
        REGULAR = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("STORY")]
        [System.Runtime.Serialization.EnumMember(Value = @"STORY")]
        STORY = 2,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PLANNING")]
        [System.Runtime.Serialization.EnumMember(Value = @"PLANNING")]
        PLANNING = 3,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BUG")]
        [System.Runtime.Serialization.EnumMember(Value = @"BUG")]
        BUG = 4,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK")]
        TASK = 5,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SUBTASK")]
        [System.Runtime.Serialization.EnumMember(Value = @"SUBTASK")]
        SUBTASK = 6,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ENHANCEMENT")]
        [System.Runtime.Serialization.EnumMember(Value = @"ENHANCEMENT")]
        ENHANCEMENT = 7,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DEPRECATE")]
        [System.Runtime.Serialization.EnumMember(Value = @"DEPRECATE")]
        DEPRECATE = 8,
        
    }

}

namespace TaldeLin.Contracts.Generated.TaskStatus
{
    using System = global::System;
    
    /// <summary>Task status (backlog | todo | in_progress | code_review | testing | done for planning mode; submitted | reviewing | scheduled for publishing mode; idea | drafting | approval | published for publishing pipeline; brief | exploration | wireframes | review | approved for design pipeline; intake | analysis | validation | documented | closed for incidents pipeline)</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BACKLOG")]
        [System.Runtime.Serialization.EnumMember(Value = @"BACKLOG")]
        BACKLOG = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TODO")]
        [System.Runtime.Serialization.EnumMember(Value = @"TODO")]
        TODO = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IN_PROGRESS")]
        [System.Runtime.Serialization.EnumMember(Value = @"IN_PROGRESS")]
        IN_PROGRESS = 2,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CODE_REVIEW")]
        [System.Runtime.Serialization.EnumMember(Value = @"CODE_REVIEW")]
        CODE_REVIEW = 3,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TESTING")]
        [System.Runtime.Serialization.EnumMember(Value = @"TESTING")]
        TESTING = 4,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DONE")]
        [System.Runtime.Serialization.EnumMember(Value = @"DONE")]
        DONE = 5,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SUBMITTED")]
        [System.Runtime.Serialization.EnumMember(Value = @"SUBMITTED")]
        SUBMITTED = 6,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("REVIEWING")]
        [System.Runtime.Serialization.EnumMember(Value = @"REVIEWING")]
        REVIEWING = 7,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SCHEDULED")]
        [System.Runtime.Serialization.EnumMember(Value = @"SCHEDULED")]
        SCHEDULED = 8,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IDEA")]
        [System.Runtime.Serialization.EnumMember(Value = @"IDEA")]
        IDEA = 9,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DRAFTING")]
        [System.Runtime.Serialization.EnumMember(Value = @"DRAFTING")]
        DRAFTING = 10,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("APPROVAL")]
        [System.Runtime.Serialization.EnumMember(Value = @"APPROVAL")]
        APPROVAL = 11,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PUBLISHED")]
        [System.Runtime.Serialization.EnumMember(Value = @"PUBLISHED")]
        PUBLISHED = 12,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("BRIEF")]
        [System.Runtime.Serialization.EnumMember(Value = @"BRIEF")]
        BRIEF = 13,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EXPLORATION")]
        [System.Runtime.Serialization.EnumMember(Value = @"EXPLORATION")]
        EXPLORATION = 14,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("WIREFRAMES")]
        [System.Runtime.Serialization.EnumMember(Value = @"WIREFRAMES")]
        WIREFRAMES = 15,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("REVIEW")]
        [System.Runtime.Serialization.EnumMember(Value = @"REVIEW")]
        REVIEW = 16,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("APPROVED")]
        [System.Runtime.Serialization.EnumMember(Value = @"APPROVED")]
        APPROVED = 17,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("INTAKE")]
        [System.Runtime.Serialization.EnumMember(Value = @"INTAKE")]
        INTAKE = 18,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ANALYSIS")]
        [System.Runtime.Serialization.EnumMember(Value = @"ANALYSIS")]
        ANALYSIS = 19,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VALIDATION")]
        [System.Runtime.Serialization.EnumMember(Value = @"VALIDATION")]
        VALIDATION = 20,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOCUMENTED")]
        [System.Runtime.Serialization.EnumMember(Value = @"DOCUMENTED")]
        DOCUMENTED = 21,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLOSED")]
        [System.Runtime.Serialization.EnumMember(Value = @"CLOSED")]
        CLOSED = 22,
        
    }

}

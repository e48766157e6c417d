namespace TaldeLin.Contracts.Generated.TaskPriority {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskPriority {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("CRITICAL")]
        [System.Runtime.Serialization.EnumMember(Value = "CRITICAL")]
        CRITICAL = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("MAJOR")]
        [System.Runtime.Serialization.EnumMember(Value = "MAJOR")]
        MAJOR = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("HIGH")]
        [System.Runtime.Serialization.EnumMember(Value = "HIGH")]
        HIGH = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEDIUM")]
        [System.Runtime.Serialization.EnumMember(Value = "MEDIUM")]
        MEDIUM = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("LOW")]
        [System.Runtime.Serialization.EnumMember(Value = "LOW")]
        LOW = 4,
    }

}

namespace TaldeLin.Contracts.Generated.TaskLinkType {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskLinkType {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("BLOCKS")]
        [System.Runtime.Serialization.EnumMember(Value = "BLOCKS")]
        BLOCKS = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("IS_BLOCKED_BY")]
        [System.Runtime.Serialization.EnumMember(Value = "IS_BLOCKED_BY")]
        IS_BLOCKED_BY = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("RELATES_TO")]
        [System.Runtime.Serialization.EnumMember(Value = "RELATES_TO")]
        RELATES_TO = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("DUPLICATES")]
        [System.Runtime.Serialization.EnumMember(Value = "DUPLICATES")]
        DUPLICATES = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("IS_DUPLICATED_BY")]
        [System.Runtime.Serialization.EnumMember(Value = "IS_DUPLICATED_BY")]
        IS_DUPLICATED_BY = 4,
    }

}

namespace TaldeLin.Contracts.Generated.TaskBoard {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskBoard {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("dev")]
        [System.Runtime.Serialization.EnumMember(Value = "dev")]
        Dev = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("client")]
        [System.Runtime.Serialization.EnumMember(Value = "client")]
        Client = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("marketing")]
        [System.Runtime.Serialization.EnumMember(Value = "marketing")]
        Marketing = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("design")]
        [System.Runtime.Serialization.EnumMember(Value = "design")]
        Design = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("ba")]
        [System.Runtime.Serialization.EnumMember(Value = "ba")]
        Ba = 4,
    }

}

namespace TaldeLin.Contracts.Generated.StarMessage {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum StarMessageStarMessageOp {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("add")]
        [System.Runtime.Serialization.EnumMember(Value = "add")]
        Add = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("remove")]
        [System.Runtime.Serialization.EnumMember(Value = "remove")]
        Remove = 1,
    }

}

namespace TaldeLin.Contracts.Generated.TaskDocLinkSpaceKind {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskDocLinkSpaceKind {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT")]
        [System.Runtime.Serialization.EnumMember(Value = "PROJECT")]
        PROJECT = 0,
    }

}

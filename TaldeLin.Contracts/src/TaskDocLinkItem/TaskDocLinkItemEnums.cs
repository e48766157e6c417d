namespace TaldeLin.Contracts.Generated.TaskDocLinkItem {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskDocLinkItemTaskDocLinkItemSpaceKind {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT")]
        [System.Runtime.Serialization.EnumMember(Value = "PROJECT")]
        PROJECT = 0,
    }

}

namespace TaldeLin.Contracts.Generated.TaskDocLinkItem {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskDocLinkItemTaskDocLinkItemTargetType {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("PAGE")]
        [System.Runtime.Serialization.EnumMember(Value = "PAGE")]
        PAGE = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("FOLDER")]
        [System.Runtime.Serialization.EnumMember(Value = "FOLDER")]
        FOLDER = 1,
    }

}

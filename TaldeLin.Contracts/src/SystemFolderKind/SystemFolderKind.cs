namespace TaldeLin.Contracts.Generated.SystemFolderKind {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum SystemFolderKind {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK")]
        [System.Runtime.Serialization.EnumMember(Value = "TASK")]
        TASK = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOCS")]
        [System.Runtime.Serialization.EnumMember(Value = "DOCS")]
        DOCS = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("ARCHIVE")]
        [System.Runtime.Serialization.EnumMember(Value = "ARCHIVE")]
        ARCHIVE = 2,
    }

}

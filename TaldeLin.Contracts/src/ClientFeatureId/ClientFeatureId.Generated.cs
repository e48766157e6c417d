namespace TaldeLin.Contracts.Generated.ClientFeatureId
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ClientFeatureId
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("karrottrack")]
        [System.Runtime.Serialization.EnumMember(Value = @"karrottrack")]
        Karrottrack = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("my-work")]
        [System.Runtime.Serialization.EnumMember(Value = @"my-work")]
        MyWork = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("calendar")]
        [System.Runtime.Serialization.EnumMember(Value = @"calendar")]
        Calendar = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("docs")]
        [System.Runtime.Serialization.EnumMember(Value = @"docs")]
        Docs = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("vault")]
        [System.Runtime.Serialization.EnumMember(Value = @"vault")]
        Vault = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("file-explorer")]
        [System.Runtime.Serialization.EnumMember(Value = @"file-explorer")]
        FileExplorer = 5,
    }


    #pragma warning restore // Enable all warnings

}

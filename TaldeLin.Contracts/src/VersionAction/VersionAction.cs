namespace TaldeLin.Contracts.Generated.VersionAction
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VersionAction
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("view")]
        [System.Runtime.Serialization.EnumMember(Value = @"view")]
        View = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("create")]
        [System.Runtime.Serialization.EnumMember(Value = @"create")]
        Create = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("edit")]
        [System.Runtime.Serialization.EnumMember(Value = @"edit")]
        Edit = 2,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("delete")]
        [System.Runtime.Serialization.EnumMember(Value = @"delete")]
        Delete = 3,
        
    }

}

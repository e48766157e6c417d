namespace TaldeLin.Contracts.Generated.VaultAction
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VaultAction
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("view")]
        [System.Runtime.Serialization.EnumMember(Value = @"view")]
        View = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("reveal")]
        [System.Runtime.Serialization.EnumMember(Value = @"reveal")]
        Reveal = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("create")]
        [System.Runtime.Serialization.EnumMember(Value = @"create")]
        Create = 2,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("edit")]
        [System.Runtime.Serialization.EnumMember(Value = @"edit")]
        Edit = 3,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("delete")]
        [System.Runtime.Serialization.EnumMember(Value = @"delete")]
        Delete = 4,
        
    }

}

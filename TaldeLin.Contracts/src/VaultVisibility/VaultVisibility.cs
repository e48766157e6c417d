namespace TaldeLin.Contracts.Generated.VaultVisibility
{
    using System = global::System;
    
    /// <summary>Vault item visibility: SHARED (default) | PRIVATE (creator only) | RESTRICTED (specific users)</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VaultVisibility
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SHARED")]
        [System.Runtime.Serialization.EnumMember(Value = @"SHARED")]
        SHARED = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PRIVATE")]
        [System.Runtime.Serialization.EnumMember(Value = @"PRIVATE")]
        PRIVATE = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("RESTRICTED")]
        [System.Runtime.Serialization.EnumMember(Value = @"RESTRICTED")]
        RESTRICTED = 2,
        
    }

}

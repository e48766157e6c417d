namespace TaldeLin.Contracts.Generated.VaultItemDto
{
    using System = global::System;
    
    /// <summary>Vault item category: LOGIN | API_KEY | SSH_KEY | DATABASE | SECURE_NOTE</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VaultItemDtoVaultItemDtoCategory
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LOGIN")]
        [System.Runtime.Serialization.EnumMember(Value = @"LOGIN")]
        LOGIN = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("API_KEY")]
        [System.Runtime.Serialization.EnumMember(Value = @"API_KEY")]
        API_KEY = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SSH_KEY")]
        [System.Runtime.Serialization.EnumMember(Value = @"SSH_KEY")]
        SSH_KEY = 2,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DATABASE")]
        [System.Runtime.Serialization.EnumMember(Value = @"DATABASE")]
        DATABASE = 3,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SECURE_NOTE")]
        [System.Runtime.Serialization.EnumMember(Value = @"SECURE_NOTE")]
        SECURE_NOTE = 4,
        
    }

    /// <summary>Vault item visibility: SHARED (default) | PRIVATE (creator only) | RESTRICTED (specific users)</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VaultItemDtoVaultItemDtoVisibility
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

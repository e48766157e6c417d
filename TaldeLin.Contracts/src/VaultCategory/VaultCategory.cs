namespace TaldeLin.Contracts.Generated.VaultCategory
{
    using System = global::System;
    
    /// <summary>Vault item category: LOGIN | API_KEY | SSH_KEY | DATABASE | SECURE_NOTE</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VaultCategory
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

}

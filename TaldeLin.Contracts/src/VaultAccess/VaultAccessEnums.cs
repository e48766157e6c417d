namespace TaldeLin.Contracts.Generated.VaultAccess
{
    using System = global::System;
    
    /// <summary>Access action: REVEAL | COPY | TOTP</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VaultAccessVaultAccessAction
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("REVEAL")]
        [System.Runtime.Serialization.EnumMember(Value = @"REVEAL")]
        REVEAL = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("COPY")]
        [System.Runtime.Serialization.EnumMember(Value = @"COPY")]
        COPY = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TOTP")]
        [System.Runtime.Serialization.EnumMember(Value = @"TOTP")]
        TOTP = 2,
        
    }

    /// <summary>Secret field kind: password | otp</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum VaultAccessVaultAccessField
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("password")]
        [System.Runtime.Serialization.EnumMember(Value = @"password")]
        Password = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("otp")]
        [System.Runtime.Serialization.EnumMember(Value = @"otp")]
        Otp = 1,
        
    }

}

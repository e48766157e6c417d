namespace TaldeLin.Contracts.Generated.UserFeatureId
{
    using System = global::System;
    
    /// <summary>Feature toggle key</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum UserFeatureId
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("launcher")]
        [System.Runtime.Serialization.EnumMember(Value = @"launcher")]
        Launcher = 0,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("git")]
        [System.Runtime.Serialization.EnumMember(Value = @"git")]
        Git = 1,
        
        [System.Text.Json.Serialization.JsonStringEnumMemberName("cicd")]
        [System.Runtime.Serialization.EnumMember(Value = @"cicd")]
        Cicd = 2,
        
    }

}

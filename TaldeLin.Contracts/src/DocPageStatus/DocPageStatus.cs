/*
 * Page status as DRAFT or PUBLISHED; DRAFT is 0, so a non-nullable status left at its default
 * reads as a draft rather than as unset.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.DocPageStatus
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocPageStatus
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"DRAFT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"DRAFT")]
        DRAFT = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PUBLISHED")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PUBLISHED")]
        PUBLISHED = 1,

    }

}

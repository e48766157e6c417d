/*
 * Document node type as FOLDER, PAGE or LINK, numbered 0 to 2 and written as those upper-case
 * strings; FOLDER is 0, so an unset non-nullable type reads as a folder.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.DocType
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocType
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"FOLDER")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"FOLDER")]
        FOLDER = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PAGE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PAGE")]
        PAGE = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"LINK")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"LINK")]
        LINK = 2,

    }

}

/*
 * Kind of space a linked document's source lives in, as PROJECT, WIKI or SPACE. Its numbers and
 * wire strings match DocSpaceKind, yet the two types need an explicit cast to convert.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.DocLinkedSource
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocLinkedSourceDocLinkedSourceSpaceKind
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT")]
        PROJECT = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"WIKI")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"WIKI")]
        WIKI = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"SPACE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"SPACE")]
        SPACE = 2,

    }

}

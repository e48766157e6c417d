/*
 * Same me and everyone strings and numbers as DeleteMessageQueryDeleteMessageQueryScope, but a
 * separate type, so moving a value between the two needs a cast or a name lookup.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.DeleteMessageScope
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DeleteMessageScope
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"me")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"me")]
        Me = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"everyone")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"everyone")]
        Everyone = 1,

    }

}

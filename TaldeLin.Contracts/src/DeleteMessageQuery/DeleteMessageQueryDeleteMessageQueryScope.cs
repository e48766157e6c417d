/*
 * Two-value scope for a delete-message query, written on the wire as me or everyone. Me is 0, so
 * an unset non-nullable scope reads as me.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.DeleteMessageQuery
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DeleteMessageQueryDeleteMessageQueryScope
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"me")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"me")]
        Me = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"everyone")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"everyone")]
        Everyone = 1,

    }

}

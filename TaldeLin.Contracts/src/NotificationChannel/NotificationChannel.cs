/*
 * Names three delivery channels, numbered 0 to 2, with lower-case wire strings. In_app serializes
 * as "in_app" through either attribute, while ToString() and case-sensitive Enum.Parse use the
 * member name "In_app", so the two forms cannot be swapped.
 */
namespace TaldeLin.Contracts.Generated.NotificationChannel
{
    using System = global::System;

#pragma warning disable 1591 // Disable missing XML comment warnings

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationChannel
    {
        [global::System.Runtime.Serialization.EnumMember(Value = @"in_app")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("in_app")]
        In_app = 0,

        [global::System.Runtime.Serialization.EnumMember(Value = @"email")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("email")]
        Email = 1,

        [global::System.Runtime.Serialization.EnumMember(Value = @"push")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("push")]
        Push = 2,
    }

#pragma warning restore 1591
}

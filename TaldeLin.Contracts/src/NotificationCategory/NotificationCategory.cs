/*
 * Lists eight notification categories, numbered 0 to 7. Their wire strings are lower-case while
 * the member names are PascalCase, so NotificationCategory.Mention.ToString() gives "Mention" but
 * a string-enum converter writes "mention".
 */
namespace TaldeLin.Contracts.Generated.NotificationCategory
{
    using System = global::System;

#pragma warning disable 1591 // Disable missing XML comment warnings

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationCategory
    {
        /// <summary>
        /// Mention is 0, so a default or missing value reads as Mention.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"mention")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("mention")]
        Mention = 0,

        [global::System.Runtime.Serialization.EnumMember(Value = @"assignment")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("assignment")]
        Assignment = 1,

        [global::System.Runtime.Serialization.EnumMember(Value = @"comment")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("comment")]
        Comment = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"status")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("status")]
        Status = 3,

        [global::System.Runtime.Serialization.EnumMember(Value = @"access")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("access")]
        Access = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"security")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("security")]
        Security = 5,

        [global::System.Runtime.Serialization.EnumMember(Value = @"schedule")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("schedule")]
        Schedule = 6,

        /// <summary>
        /// Because this enum has a member named System, an unqualified System.Runtime... written
        /// inside the enum body would resolve to that member instead of the namespace. The global::
        /// prefix on both attributes keeps them bound to the framework types.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"system")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("system")]
        System = 7,
    }

#pragma warning restore 1591
}

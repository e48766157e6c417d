/*
 * Lists 14 entity kinds, numbered 0 to 13, each serialized as a lower-case word through the same
 * pair of attributes used by the other notification enums.
 * NotificationItemNotificationItemEntityKind in the NotificationItem namespace repeats the same
 * names, strings and numbers, so a plain cast converts a value between the two, for example Doc,
 * which is 6 in both.
 */
namespace TaldeLin.Contracts.Generated.NotificationEntityKind
{
    using System = global::System;

#pragma warning disable 1591 // Disable missing XML comment warnings

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationEntityKind
    {
        /// <summary>
        /// Task shares its name with System.Threading.Tasks.Task. In a file that imports both
        /// namespaces, one of them must be qualified, for example as NotificationEntityKind.Task.
        /// Being 0, Task is also the default value.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"task")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("task")]
        Task = 0,

        [global::System.Runtime.Serialization.EnumMember(Value = @"comment")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("comment")]
        Comment = 1,

        [global::System.Runtime.Serialization.EnumMember(Value = @"project")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("project")]
        Project = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"role")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("role")]
        Role = 3,

        [global::System.Runtime.Serialization.EnumMember(Value = @"invite")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("invite")]
        Invite = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"client")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("client")]
        Client = 5,

        [global::System.Runtime.Serialization.EnumMember(Value = @"doc")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("doc")]
        Doc = 6,

        [global::System.Runtime.Serialization.EnumMember(Value = @"file")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("file")]
        File = 7,

        [global::System.Runtime.Serialization.EnumMember(Value = @"vault")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("vault")]
        Vault = 8,

        [global::System.Runtime.Serialization.EnumMember(Value = @"calendar")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("calendar")]
        Calendar = 9,

        [global::System.Runtime.Serialization.EnumMember(Value = @"lead")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("lead")]
        Lead = 10,

        [global::System.Runtime.Serialization.EnumMember(Value = @"account")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("account")]
        Account = 11,

        /// <summary>
        /// This member named System shadows the namespace inside the enum body, which is why the
        /// attributes here and above spell out global::System.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"system")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("system")]
        System = 12,

        /// <summary>
        /// Conversation is the last value, 13. Appending new kinds after it keeps existing numbers
        /// intact, and the matching item enum needs the same addition for casts between the two to
        /// stay correct.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"conversation")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("conversation")]
        Conversation = 13,
    }

#pragma warning restore 1591
}

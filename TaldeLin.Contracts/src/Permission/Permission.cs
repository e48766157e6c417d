#pragma warning disable // Disable all warnings

namespace TaldeLin.Contracts.Generated.Permission
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Permission
    {
        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_CREATE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_CREATE")]
        PROJECT_CREATE = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_EDIT")]
        PROJECT_EDIT = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_DELETE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_DELETE")]
        PROJECT_DELETE = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_CREATE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_CREATE")]
        TASK_CREATE = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_EDIT")]
        TASK_EDIT = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_DELETE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_DELETE")]
        TASK_DELETE = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_MOVE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_MOVE")]
        TASK_MOVE = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER_ADD")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEMBER_ADD")]
        MEMBER_ADD = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER_REMOVE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEMBER_REMOVE")]
        MEMBER_REMOVE = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"SPRINT_CREATE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SPRINT_CREATE")]
        SPRINT_CREATE = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"SPRINT_MANAGE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SPRINT_MANAGE")]
        SPRINT_MANAGE = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"ADMIN_PANEL")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ADMIN_PANEL")]
        ADMIN_PANEL = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"FILE_SHARE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FILE_SHARE")]
        FILE_SHARE = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"DOC_CREATE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_CREATE")]
        DOC_CREATE = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"DOC_EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_EDIT")]
        DOC_EDIT = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"DOC_DELETE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_DELETE")]
        DOC_DELETE = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"VAULT_REVEAL")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VAULT_REVEAL")]
        VAULT_REVEAL = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"MANAGE_BOARDS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MANAGE_BOARDS")]
        MANAGE_BOARDS = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"VIEW_ALL_TASKS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VIEW_ALL_TASKS")]
        VIEW_ALL_TASKS = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"VIEW_OWN_TASKS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VIEW_OWN_TASKS")]
        VIEW_OWN_TASKS = 19,
    }
}

#pragma warning disable // Disable all warnings

namespace TaldeLin.Contracts.Generated.NotificationType
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_ASSIGNED_TO_YOU")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_ASSIGNED_TO_YOU")]
        TASK_ASSIGNED_TO_YOU = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_UNASSIGNED_FROM_YOU")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_UNASSIGNED_FROM_YOU")]
        TASK_UNASSIGNED_FROM_YOU = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_STATUS_CHANGED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_STATUS_CHANGED")]
        TASK_STATUS_CHANGED = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_MOVED_TO_DONE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_MOVED_TO_DONE")]
        TASK_MOVED_TO_DONE = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_REOPENED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_REOPENED")]
        TASK_REOPENED = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_PRIORITY_RAISED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_PRIORITY_RAISED")]
        TASK_PRIORITY_RAISED = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_DUE_SOON")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_DUE_SOON")]
        TASK_DUE_SOON = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_OVERDUE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_OVERDUE")]
        TASK_OVERDUE = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_BECAME_BLOCKED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_BECAME_BLOCKED")]
        TASK_BECAME_BLOCKED = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"TASK_BLOCKER_RESOLVED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_BLOCKER_RESOLVED")]
        TASK_BLOCKER_RESOLVED = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"COMMENT_MENTION")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENT_MENTION")]
        COMMENT_MENTION = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"COMMENT_ADDED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENT_ADDED")]
        COMMENT_ADDED = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"COMMENT_REPLY")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENT_REPLY")]
        COMMENT_REPLY = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"CLIENT_COMMENT_ADDED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENT_COMMENT_ADDED")]
        CLIENT_COMMENT_ADDED = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_MEMBER_ADDED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_MEMBER_ADDED")]
        PROJECT_MEMBER_ADDED = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_MEMBER_REMOVED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_MEMBER_REMOVED")]
        PROJECT_MEMBER_REMOVED = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_ROLE_CHANGED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_ROLE_CHANGED")]
        PROJECT_ROLE_CHANGED = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_PERMISSIONS_CHANGED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_PERMISSIONS_CHANGED")]
        PROJECT_PERMISSIONS_CHANGED = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"ROLE_ASSIGNED_TO_YOU")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ROLE_ASSIGNED_TO_YOU")]
        ROLE_ASSIGNED_TO_YOU = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"ROLE_UNASSIGNED_FROM_YOU")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ROLE_UNASSIGNED_FROM_YOU")]
        ROLE_UNASSIGNED_FROM_YOU = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"ROLE_PERMISSIONS_EDITED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ROLE_PERMISSIONS_EDITED")]
        ROLE_PERMISSIONS_EDITED = 20,

        [System.Runtime.Serialization.EnumMember(Value = @"INVITE_ACCEPTED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("INVITE_ACCEPTED")]
        INVITE_ACCEPTED = 21,

        [System.Runtime.Serialization.EnumMember(Value = @"CLIENT_LEAD_ASSIGNED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENT_LEAD_ASSIGNED")]
        CLIENT_LEAD_ASSIGNED = 22,

        [System.Runtime.Serialization.EnumMember(Value = @"ENGINEER_ASSIGNED_TO_PROJECT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ENGINEER_ASSIGNED_TO_PROJECT")]
        ENGINEER_ASSIGNED_TO_PROJECT = 23,

        [System.Runtime.Serialization.EnumMember(Value = @"ENGINEER_UNASSIGNED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ENGINEER_UNASSIGNED")]
        ENGINEER_UNASSIGNED = 24,

        [System.Runtime.Serialization.EnumMember(Value = @"DOC_COMMENT_MENTION")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_COMMENT_MENTION")]
        DOC_COMMENT_MENTION = 25,

        [System.Runtime.Serialization.EnumMember(Value = @"DOC_COMMENT_ADDED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_COMMENT_ADDED")]
        DOC_COMMENT_ADDED = 26,

        [System.Runtime.Serialization.EnumMember(Value = @"DOC_PAGE_RESTORED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_PAGE_RESTORED")]
        DOC_PAGE_RESTORED = 27,

        [System.Runtime.Serialization.EnumMember(Value = @"DOC_SAVE_CONFLICT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_SAVE_CONFLICT")]
        DOC_SAVE_CONFLICT = 28,

        [System.Runtime.Serialization.EnumMember(Value = @"FILE_SHARED_WITH_YOU")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FILE_SHARED_WITH_YOU")]
        FILE_SHARED_WITH_YOU = 29,

        [System.Runtime.Serialization.EnumMember(Value = @"FOLDER_SHARED_WITH_YOU")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FOLDER_SHARED_WITH_YOU")]
        FOLDER_SHARED_WITH_YOU = 30,

        [System.Runtime.Serialization.EnumMember(Value = @"FILE_ACCESS_REVOKED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FILE_ACCESS_REVOKED")]
        FILE_ACCESS_REVOKED = 31,

        [System.Runtime.Serialization.EnumMember(Value = @"VAULT_ACCESS_GRANTED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VAULT_ACCESS_GRANTED")]
        VAULT_ACCESS_GRANTED = 32,

        [System.Runtime.Serialization.EnumMember(Value = @"VAULT_ACCESS_REVOKED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VAULT_ACCESS_REVOKED")]
        VAULT_ACCESS_REVOKED = 33,

        [System.Runtime.Serialization.EnumMember(Value = @"EVENT_REMINDER_OFFSET")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EVENT_REMINDER_OFFSET")]
        EVENT_REMINDER_OFFSET = 34,

        [System.Runtime.Serialization.EnumMember(Value = @"EVENT_REMINDER_CUSTOM")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("EVENT_REMINDER_CUSTOM")]
        EVENT_REMINDER_CUSTOM = 35,

        [System.Runtime.Serialization.EnumMember(Value = @"NEW_LEAD_RECEIVED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("NEW_LEAD_RECEIVED")]
        NEW_LEAD_RECEIVED = 36,

        [System.Runtime.Serialization.EnumMember(Value = @"GLOBAL_ROLE_CHANGED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("GLOBAL_ROLE_CHANGED")]
        GLOBAL_ROLE_CHANGED = 37,

        [System.Runtime.Serialization.EnumMember(Value = @"CHAT_MESSAGE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CHAT_MESSAGE")]
        CHAT_MESSAGE = 38,

        [System.Runtime.Serialization.EnumMember(Value = @"CHAT_MENTION")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CHAT_MENTION")]
        CHAT_MENTION = 39,

        [System.Runtime.Serialization.EnumMember(Value = @"CHAT_GROUP_ADDED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CHAT_GROUP_ADDED")]
        CHAT_GROUP_ADDED = 40,
    }
}

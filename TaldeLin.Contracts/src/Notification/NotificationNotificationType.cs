/*
 * Defines the fixed set of notification kinds, 41 named values numbered 0 to 40, each sent between
 * services and clients as an upper-case string. Each member carries two attributes that name the
 * same string. Newtonsoft.Json and DataContract-based serializers read the first, and
 * System.Text.Json reads the second, so either library writes and reads the same text when a
 * string-enum converter is active. Without such a converter, both libraries fall back to the
 * integer, so the explicit numbers are part of the contract as well as the strings.
 */
namespace TaldeLin.Contracts.Generated.Notification
{
    using System = global::System;

#pragma warning disable 1591 // Disable missing XML comment warnings

    /// <summary>
    /// GeneratedCode marks the enum as NJsonSchema output, so tools that honor the attribute, such
    /// as code analysis, treat it as generated. No base type is given, so the enum is backed by
    /// int. An unset field or default(NotificationNotificationType) therefore equals
    /// TASK_ASSIGNED_TO_YOU, the member numbered 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationNotificationType
    {
        /// <summary>
        /// The EnumMember value and the JsonStringEnumMemberName value must stay identical. If only
        /// one is edited, a value written by Newtonsoft.Json and read back by System.Text.Json's
        /// JsonStringEnumConverter, or the reverse, no longer matches any member and fails to
        /// deserialize.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_ASSIGNED_TO_YOU")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_ASSIGNED_TO_YOU")]
        TASK_ASSIGNED_TO_YOU = 0,

        /// <summary>
        /// Numbers are written out so that inserting or reordering members does not shift them. Any
        /// value stored or sent as an integer, such as 1 for TASK_UNASSIGNED_FROM_YOU, keeps its
        /// meaning only while these assignments stay fixed.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_UNASSIGNED_FROM_YOU")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_UNASSIGNED_FROM_YOU")]
        TASK_UNASSIGNED_FROM_YOU = 1,

        /// <summary>
        /// TASK_STATUS_CHANGED, TASK_MOVED_TO_DONE and TASK_REOPENED are three separate values, 2,
        /// 3 and 4. A filter on 2 alone does not match the other two, so code that groups these
        /// events has to list each one.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_STATUS_CHANGED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_STATUS_CHANGED")]
        TASK_STATUS_CHANGED = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_MOVED_TO_DONE")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_MOVED_TO_DONE")]
        TASK_MOVED_TO_DONE = 3,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_REOPENED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_REOPENED")]
        TASK_REOPENED = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_PRIORITY_RAISED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_PRIORITY_RAISED")]
        TASK_PRIORITY_RAISED = 5,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_DUE_SOON")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_DUE_SOON")]
        TASK_DUE_SOON = 6,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_OVERDUE")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_OVERDUE")]
        TASK_OVERDUE = 7,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_BECAME_BLOCKED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_BECAME_BLOCKED")]
        TASK_BECAME_BLOCKED = 8,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_BLOCKER_RESOLVED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TASK_BLOCKER_RESOLVED")]
        TASK_BLOCKER_RESOLVED = 9,

        /// <summary>
        /// COMMENT_MENTION (10), DOC_COMMENT_MENTION (25) and CHAT_MENTION (39) have unrelated
        /// numbers and different strings. Checking for every mention kind by value or by text
        /// therefore means naming all three.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"COMMENT_MENTION")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENT_MENTION")]
        COMMENT_MENTION = 10,

        [global::System.Runtime.Serialization.EnumMember(Value = @"COMMENT_ADDED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENT_ADDED")]
        COMMENT_ADDED = 11,

        [global::System.Runtime.Serialization.EnumMember(Value = @"COMMENT_REPLY")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENT_REPLY")]
        COMMENT_REPLY = 12,

        /// <summary>
        /// CLIENT_COMMENT_ADDED is 13, separate from COMMENT_ADDED at 11 and DOC_COMMENT_ADDED at
        /// 26, so a check for COMMENT_ADDED matches neither of the other two.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"CLIENT_COMMENT_ADDED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENT_COMMENT_ADDED")]
        CLIENT_COMMENT_ADDED = 13,

        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT_MEMBER_ADDED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_MEMBER_ADDED")]
        PROJECT_MEMBER_ADDED = 14,

        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT_MEMBER_REMOVED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_MEMBER_REMOVED")]
        PROJECT_MEMBER_REMOVED = 15,

        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT_ROLE_CHANGED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_ROLE_CHANGED")]
        PROJECT_ROLE_CHANGED = 16,

        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT_PERMISSIONS_CHANGED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECT_PERMISSIONS_CHANGED")]
        PROJECT_PERMISSIONS_CHANGED = 17,

        /// <summary>
        /// Role members sit at 16, 18, 19, 20 and, for GLOBAL_ROLE_CHANGED, 37. A numeric range
        /// check such as 16 to 20 misses 37 and wrongly includes 17, PROJECT_PERMISSIONS_CHANGED.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"ROLE_ASSIGNED_TO_YOU")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ROLE_ASSIGNED_TO_YOU")]
        ROLE_ASSIGNED_TO_YOU = 18,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ROLE_UNASSIGNED_FROM_YOU")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ROLE_UNASSIGNED_FROM_YOU")]
        ROLE_UNASSIGNED_FROM_YOU = 19,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ROLE_PERMISSIONS_EDITED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ROLE_PERMISSIONS_EDITED")]
        ROLE_PERMISSIONS_EDITED = 20,

        [global::System.Runtime.Serialization.EnumMember(Value = @"INVITE_ACCEPTED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("INVITE_ACCEPTED")]
        INVITE_ACCEPTED = 21,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CLIENT_LEAD_ASSIGNED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENT_LEAD_ASSIGNED")]
        CLIENT_LEAD_ASSIGNED = 22,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ENGINEER_ASSIGNED_TO_PROJECT")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ENGINEER_ASSIGNED_TO_PROJECT")]
        ENGINEER_ASSIGNED_TO_PROJECT = 23,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ENGINEER_UNASSIGNED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ENGINEER_UNASSIGNED")]
        ENGINEER_UNASSIGNED = 24,

        [global::System.Runtime.Serialization.EnumMember(Value = @"DOC_COMMENT_MENTION")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_COMMENT_MENTION")]
        DOC_COMMENT_MENTION = 25,

        [global::System.Runtime.Serialization.EnumMember(Value = @"DOC_COMMENT_ADDED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_COMMENT_ADDED")]
        DOC_COMMENT_ADDED = 26,

        [global::System.Runtime.Serialization.EnumMember(Value = @"DOC_PAGE_RESTORED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_PAGE_RESTORED")]
        DOC_PAGE_RESTORED = 27,

        [global::System.Runtime.Serialization.EnumMember(Value = @"DOC_SAVE_CONFLICT")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("DOC_SAVE_CONFLICT")]
        DOC_SAVE_CONFLICT = 28,

        [global::System.Runtime.Serialization.EnumMember(Value = @"FILE_SHARED_WITH_YOU")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("FILE_SHARED_WITH_YOU")]
        FILE_SHARED_WITH_YOU = 29,

        [global::System.Runtime.Serialization.EnumMember(Value = @"FOLDER_SHARED_WITH_YOU")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("FOLDER_SHARED_WITH_YOU")]
        FOLDER_SHARED_WITH_YOU = 30,

        [global::System.Runtime.Serialization.EnumMember(Value = @"FILE_ACCESS_REVOKED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("FILE_ACCESS_REVOKED")]
        FILE_ACCESS_REVOKED = 31,

        [global::System.Runtime.Serialization.EnumMember(Value = @"VAULT_ACCESS_GRANTED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("VAULT_ACCESS_GRANTED")]
        VAULT_ACCESS_GRANTED = 32,

        [global::System.Runtime.Serialization.EnumMember(Value = @"VAULT_ACCESS_REVOKED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("VAULT_ACCESS_REVOKED")]
        VAULT_ACCESS_REVOKED = 33,

        /// <summary>
        /// The two reminder members, 34 and 35, differ only in their final word. Strings are
        /// matched in full, so a reader that knows only one of them rejects the other.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"EVENT_REMINDER_OFFSET")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("EVENT_REMINDER_OFFSET")]
        EVENT_REMINDER_OFFSET = 34,

        [global::System.Runtime.Serialization.EnumMember(Value = @"EVENT_REMINDER_CUSTOM")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("EVENT_REMINDER_CUSTOM")]
        EVENT_REMINDER_CUSTOM = 35,

        [global::System.Runtime.Serialization.EnumMember(Value = @"NEW_LEAD_RECEIVED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("NEW_LEAD_RECEIVED")]
        NEW_LEAD_RECEIVED = 36,

        [global::System.Runtime.Serialization.EnumMember(Value = @"GLOBAL_ROLE_CHANGED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("GLOBAL_ROLE_CHANGED")]
        GLOBAL_ROLE_CHANGED = 37,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CHAT_MESSAGE")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CHAT_MESSAGE")]
        CHAT_MESSAGE = 38,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CHAT_MENTION")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CHAT_MENTION")]
        CHAT_MENTION = 39,

        /// <summary>
        /// CHAT_GROUP_ADDED holds the highest number, 40. Appending a new member as 41 leaves every
        /// existing number unchanged. A reader built before that addition fails on the new string.
        /// An integer 41 casts to the enum without error, and only Enum.IsDefined reports it as
        /// unknown to that reader.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"CHAT_GROUP_ADDED")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CHAT_GROUP_ADDED")]
        CHAT_GROUP_ADDED = 40,
    }

#pragma warning restore 1591
}

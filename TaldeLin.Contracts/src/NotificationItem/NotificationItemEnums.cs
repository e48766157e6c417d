/*
 * Holds three enums: a category list and an entity-kind list that repeat NotificationCategory and
 * NotificationEntityKind member for member, and a section list of 21 upper-case values. The
 * repeated enums are separate types, so code that moves a value between them and the shared enums
 * must convert it. A plain cast works because names, strings and numbers line up; for example,
 * NotificationItemNotificationItemCategory.Security and NotificationCategory.Security are both 5
 * and both serialize as "security". That correspondence holds only while both copies are edited
 * together.
 */
namespace TaldeLin.Contracts.Generated.NotificationItem
{
    using System = global::System;

#pragma warning disable 1591 // Disable missing XML comment warnings

    /// <summary>
    /// Like NotificationCategory, this enum defaults to Mention (0) and writes lower-case strings,
    /// while its member names are PascalCase.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationItemNotificationItemCategory
    {
        /// <summary>
        /// The string written for Mention is "mention", but ToString() gives "Mention". Code that
        /// compares serialized text against member names has to account for the case difference.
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
        /// A member named System lives in this enum body, so an unqualified System.Runtime... here
        /// would resolve to the member. The global:: prefix on these attributes avoids that.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"system")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("system")]
        System = 7,
    }

    /// <summary>
    /// This enum copies NotificationEntityKind: 14 members numbered 0 to 13 with the same
    /// lower-case strings. An unset value is Task (0).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationItemNotificationItemEntityKind
    {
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
        /// System is 12 here, as in NotificationEntityKind. It is 7 in the category enums and
        /// SYSTEM is 20 in the section enum, so the same word maps to different numbers depending
        /// on the enum.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"system")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("system")]
        System = 12,

        /// <summary>
        /// Conversation closes the list at 13. Any new kind added to NotificationEntityKind must be
        /// added here with the same number and string, or casting between the two yields an
        /// undefined value.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"conversation")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("conversation")]
        Conversation = 13,
    }

    /// <summary>
    /// Sections use member names identical to their wire strings. Unlike the lower-case enums
    /// above, ToString() and Enum.Parse therefore agree with the serialized form. An unset value is
    /// MENTIONS (0).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationItemNotificationItemSection
    {
        [global::System.Runtime.Serialization.EnumMember(Value = @"MENTIONS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("MENTIONS")]
        MENTIONS = 0,

        [global::System.Runtime.Serialization.EnumMember(Value = @"MESSAGES")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("MESSAGES")]
        MESSAGES = 1,

        /// <summary>
        /// TICKETS (2) and TICKET_RELATIONS (3) are separate values. The second string starts with
        /// the first, so prefix or contains matching on the text would confuse them, while
        /// full-string matching does not.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"TICKETS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TICKETS")]
        TICKETS = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TICKET_RELATIONS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("TICKET_RELATIONS")]
        TICKET_RELATIONS = 3,

        [global::System.Runtime.Serialization.EnumMember(Value = @"COMMENTS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENTS")]
        COMMENTS = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECTS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECTS")]
        PROJECTS = 5,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ROLES")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ROLES")]
        ROLES = 6,

        [global::System.Runtime.Serialization.EnumMember(Value = @"VERSIONS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("VERSIONS")]
        VERSIONS = 7,

        [global::System.Runtime.Serialization.EnumMember(Value = @"INVITES")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("INVITES")]
        INVITES = 8,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CLIENTS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENTS")]
        CLIENTS = 9,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ENGINEERS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ENGINEERS")]
        ENGINEERS = 10,

        [global::System.Runtime.Serialization.EnumMember(Value = @"DOCS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("DOCS")]
        DOCS = 11,

        [global::System.Runtime.Serialization.EnumMember(Value = @"FILES")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("FILES")]
        FILES = 12,

        [global::System.Runtime.Serialization.EnumMember(Value = @"VAULT")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("VAULT")]
        VAULT = 13,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CALENDAR")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CALENDAR")]
        CALENDAR = 14,

        /// <summary>
        /// MY_WORK is 15. The underscore is part of the wire string, and the member name matches it
        /// exactly.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"MY_WORK")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("MY_WORK")]
        MY_WORK = 15,

        [global::System.Runtime.Serialization.EnumMember(Value = @"LEADS")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("LEADS")]
        LEADS = 16,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CONTENT")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("CONTENT")]
        CONTENT = 17,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ACCOUNT")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("ACCOUNT")]
        ACCOUNT = 18,

        [global::System.Runtime.Serialization.EnumMember(Value = @"AI")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("AI")]
        AI = 19,

        /// <summary>
        /// SYSTEM is the highest section number, 20. Appending new sections as 21 onward keeps
        /// stored integers valid. Casting a section to or from the category or entity-kind enums
        /// pairs unrelated members, because their numbering differs.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"SYSTEM")]
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName("SYSTEM")]
        SYSTEM = 20,
    }

#pragma warning restore 1591
}

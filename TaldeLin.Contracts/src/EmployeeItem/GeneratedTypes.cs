namespace TaldeLin.Contracts.Generated.EmployeeItem
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [SUPER_ADMIN, ADMIN, MEMBER, CLIENT]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum EmployeeItemEmployeeItemRole
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"SUPER_ADMIN")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"SUPER_ADMIN")]
        SUPER_ADMIN = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ADMIN")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ADMIN")]
        ADMIN = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"MEMBER")]
        MEMBER = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CLIENT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CLIENT")]
        CLIENT = 3,
    
    }
}

namespace TaldeLin.Contracts.Generated.EmployeeRole
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum EmployeeRole
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"SUPER_ADMIN")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"SUPER_ADMIN")]
        SUPER_ADMIN = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ADMIN")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ADMIN")]
        ADMIN = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"MEMBER")]
        MEMBER = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CLIENT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CLIENT")]
        CLIENT = 3,
    
    }
}

namespace TaldeLin.Contracts.Generated.File
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [VIEW, EDIT]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileFileEffectiveLevel
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        VIEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        EDIT = 1,
    
    }
    
    /// <summary>
    /// Possible values: [VIEW, EDIT]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileFileEveryoneLevel
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        VIEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        EDIT = 1,
    
    }
    
    /// <summary>
    /// Possible values: [TASK, DOCS, ARCHIVE, PROJECT_MANAGEMENT, RECEIPTS, COMMENT_BOX]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileFileFolderKind
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"TASK")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK")]
        TASK = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DOCS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOCS")]
        DOCS = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ARCHIVE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ARCHIVE")]
        ARCHIVE = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_MANAGEMENT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT_MANAGEMENT")]
        PROJECT_MANAGEMENT = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"RECEIPTS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"RECEIPTS")]
        RECEIPTS = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"COMMENT_BOX")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"COMMENT_BOX")]
        COMMENT_BOX = 5,
    
    }
    
    /// <summary>
    /// Possible values: [INHERIT, RESTRICTED, EVERYONE]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileFileSharingMode
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"INHERIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"INHERIT")]
        INHERIT = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"RESTRICTED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"RESTRICTED")]
        RESTRICTED = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EVERYONE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EVERYONE")]
        EVERYONE = 2,
    
    }
    
    /// <summary>
    /// Possible values: [FILE, FOLDER]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileFileType
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"FILE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"FILE")]
        FILE = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FOLDER")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"FOLDER")]
        FOLDER = 1,
    
    }
    
    /// <summary>
    /// Possible values: [VIEW, EDIT]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileFileaccess_grantsLevel
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        VIEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        EDIT = 1,
    
    }
    
    /// <summary>
    /// Possible values: [ROLE, CUSTOM_ROLE, USER]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileFileaccess_grantsPrincipalType
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"ROLE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ROLE")]
        ROLE = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CUSTOM_ROLE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CUSTOM_ROLE")]
        CUSTOM_ROLE = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"USER")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"USER")]
        USER = 2,
    
    }
}

namespace TaldeLin.Contracts.Generated.FileAction
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileAction
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"view")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"view")]
        View = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"upload")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"upload")]
        Upload = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"edit")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"edit")]
        Edit = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"delete")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"delete")]
        Delete = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"share")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"share")]
        Share = 4,
    
    }
}

namespace TaldeLin.Contracts.Generated.FileItem
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [VIEW, EDIT]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileItemFileItemEveryoneLevel
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        VIEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        EDIT = 1,
    
    }
    
    /// <summary>
    /// Possible values: [TASK, DOCS, ARCHIVE]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileItemFileItemFolderKind
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"TASK")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK")]
        TASK = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DOCS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOCS")]
        DOCS = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ARCHIVE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ARCHIVE")]
        ARCHIVE = 2,
    
    }
    
    /// <summary>
    /// Possible values: [INHERIT, RESTRICTED, EVERYONE]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileItemFileItemSharingMode
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"INHERIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"INHERIT")]
        INHERIT = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"RESTRICTED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"RESTRICTED")]
        RESTRICTED = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EVERYONE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EVERYONE")]
        EVERYONE = 2,
    
    }
    
    /// <summary>
    /// Possible values: [FILE, FOLDER]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileItemFileItemType
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"FILE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"FILE")]
        FILE = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FOLDER")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"FOLDER")]
        FOLDER = 1,
    
    }
    
    /// <summary>
    /// Possible values: [VIEW, EDIT]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileItemFileItemaccess_grantsLevel
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        VIEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        EDIT = 1,
    
    }
    
    /// <summary>
    /// Possible values: [ROLE, CUSTOM_ROLE, USER]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum FileItemFileItemaccess_grantsPrincipalType
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"ROLE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ROLE")]
        ROLE = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CUSTOM_ROLE")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CUSTOM_ROLE")]
        CUSTOM_ROLE = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"USER")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"USER")]
        USER = 2,
    
    }
}

namespace TaldeLin.Contracts.Generated.Invite
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [PENDING, ACCEPTED, REVOKED, EXPIRED]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum InviteInviteStatus
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"PENDING")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PENDING")]
        PENDING = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ACCEPTED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACCEPTED")]
        ACCEPTED = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"REVOKED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"REVOKED")]
        REVOKED = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EXPIRED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EXPIRED")]
        EXPIRED = 3,
    
    }
}

namespace TaldeLin.Contracts.Generated.InviteItem
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [PENDING, ACCEPTED, REVOKED, EXPIRED]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum InviteItemInviteItemStatus
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"PENDING")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PENDING")]
        PENDING = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ACCEPTED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACCEPTED")]
        ACCEPTED = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"REVOKED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"REVOKED")]
        REVOKED = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EXPIRED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EXPIRED")]
        EXPIRED = 3,
    
    }
}

namespace TaldeLin.Contracts.Generated.InviteStatus
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [PENDING, ACCEPTED, REVOKED, EXPIRED]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum InviteStatus
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"PENDING")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PENDING")]
        PENDING = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ACCEPTED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACCEPTED")]
        ACCEPTED = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"REVOKED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"REVOKED")]
        REVOKED = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EXPIRED")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EXPIRED")]
        EXPIRED = 3,
    
    }
}

namespace TaldeLin.Contracts.Generated.Lead
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [NEW, READ]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum LeadLeadStatus
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"NEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"NEW")]
        NEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"READ")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"READ")]
        READ = 1,
    
    }
}

namespace TaldeLin.Contracts.Generated.LeadItem
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [NEW, READ]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum LeadItemLeadItemStatus
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"NEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"NEW")]
        NEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"READ")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"READ")]
        READ = 1,
    
    }
}

namespace TaldeLin.Contracts.Generated.LeadStatus
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [NEW, READ]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum LeadStatus
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"NEW")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"NEW")]
        NEW = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"READ")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"READ")]
        READ = 1,
    
    }
}

namespace TaldeLin.Contracts.Generated.MemberAction
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum MemberAction
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"view")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"view")]
        View = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"invite")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"invite")]
        Invite = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"change_role")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"change_role")]
        Change_role = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"remove")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"remove")]
        Remove = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"manage_permissions")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"manage_permissions")]
        Manage_permissions = 4,
    
    }
}

namespace TaldeLin.Contracts.Generated.Notification
{
    using System = global::System;
    
    /// <summary>
    /// Possible values: [mention, assignment, comment, status, access, security, schedule, system]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationNotificationCategory
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"mention")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"mention")]
        Mention = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"assignment")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"assignment")]
        Assignment = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"comment")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"comment")]
        Comment = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"status")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"status")]
        Status = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"access")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"access")]
        Access = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"security")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"security")]
        Security = 5,
    
        [System.Runtime.Serialization.EnumMember(Value = @"schedule")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"schedule")]
        Schedule = 6,
    
        [System.Runtime.Serialization.EnumMember(Value = @"system")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"system")]
        System = 7,
    
    }
    
    /// <summary>
    /// Possible values: [task, comment, project, role, invite, client, doc, file, vault, calendar, lead, account, system, conversation]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationNotificationEntityKind
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"task")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"task")]
        Task = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"comment")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"comment")]
        Comment = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"project")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"project")]
        Project = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"role")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"role")]
        Role = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"invite")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"invite")]
        Invite = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        Client = 5,
    
        [System.Runtime.Serialization.EnumMember(Value = @"doc")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"doc")]
        Doc = 6,
    
        [System.Runtime.Serialization.EnumMember(Value = @"file")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"file")]
        File = 7,
    
        [System.Runtime.Serialization.EnumMember(Value = @"vault")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"vault")]
        Vault = 8,
    
        [System.Runtime.Serialization.EnumMember(Value = @"calendar")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"calendar")]
        Calendar = 9,
    
        [System.Runtime.Serialization.EnumMember(Value = @"lead")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"lead")]
        Lead = 10,
    
        [System.Runtime.Serialization.EnumMember(Value = @"account")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"account")]
        Account = 11,
    
        [System.Runtime.Serialization.EnumMember(Value = @"system")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"system")]
        System = 12,
    
        [System.Runtime.Serialization.EnumMember(Value = @"conversation")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"conversation")]
        Conversation = 13,
    
    }
    
    /// <summary>
    /// Possible values: [MENTIONS, MESSAGES, TICKETS, TICKET_RELATIONS, COMMENTS, PROJECTS, ROLES, VERSIONS, INVITES, CLIENTS, ENGINEERS, DOCS, FILES, VAULT, CALENDAR, MY_WORK, LEADS, CONTENT, ACCOUNT, AI, SYSTEM]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationNotificationSection
    {
    
        [System.Runtime.Serialization.EnumMember(Value = @"MENTIONS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"MENTIONS")]
        MENTIONS = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MESSAGES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"MESSAGES")]
        MESSAGES = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"TICKETS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TICKETS")]
        TICKETS = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"TICKET_RELATIONS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TICKET_RELATIONS")]
        TICKET_RELATIONS = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"COMMENTS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"COMMENTS")]
        COMMENTS = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PROJECTS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECTS")]
        PROJECTS = 5,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ROLES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ROLES")]
        ROLES = 6,
    
        [System.Runtime.Serialization.EnumMember(Value = @"VERSIONS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VERSIONS")]
        VERSIONS = 7,
    
        [System.Runtime.Serialization.EnumMember(Value = @"INVITES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"INVITES")]
        INVITES = 8,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CLIENTS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CLIENTS")]
        CLIENTS = 9,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ENGINEERS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ENGINEERS")]
        ENGINEERS = 10,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DOCS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOCS")]
        DOCS = 11,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FILES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"FILES")]
        FILES = 12,
    
        [System.Runtime.Serialization.EnumMember(Value = @"VAULT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VAULT")]
        VAULT = 13,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CALENDAR")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CALENDAR")]
        CALENDAR = 14,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MY_WORK")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"MY_WORK")]
        MY_WORK = 15,
    
        [System.Runtime.Serialization.EnumMember(Value = @"LEADS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"LEADS")]
        LEADS = 16,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CONTENT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CONTENT")]
        CONTENT = 17,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ACCOUNT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACCOUNT")]
        ACCOUNT = 18,
    
        [System.Runtime.Serialization.EnumMember(Value = @"AI")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"AI")]
        AI = 19,
    
        [System.Runtime.Serialization.EnumMember(Value = @"SYSTEM")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"SYSTEM")]
        SYSTEM = 20,
    
    }
}

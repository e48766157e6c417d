namespace TaldeLin.Contracts.Generated.PermissionModule
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum PermissionModule
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"tasks")]
        [System.Runtime.Serialization.EnumMember(Value = @"tasks")]
        Tasks = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"members")]
        [System.Runtime.Serialization.EnumMember(Value = @"members")]
        Members = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"project")]
        [System.Runtime.Serialization.EnumMember(Value = @"project")]
        Project = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"versions")]
        [System.Runtime.Serialization.EnumMember(Value = @"versions")]
        Versions = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"docs")]
        [System.Runtime.Serialization.EnumMember(Value = @"docs")]
        Docs = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"files")]
        [System.Runtime.Serialization.EnumMember(Value = @"files")]
        Files = 5,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"vault")]
        [System.Runtime.Serialization.EnumMember(Value = @"vault")]
        Vault = 6,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"roles")]
        [System.Runtime.Serialization.EnumMember(Value = @"roles")]
        Roles = 7,

    }

}

namespace TaldeLin.Contracts.Generated.Project
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectProjectMyRole
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"LEAD")]
        [System.Runtime.Serialization.EnumMember(Value = @"LEAD")]
        LEAD = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CONTRIBUTOR")]
        [System.Runtime.Serialization.EnumMember(Value = @"CONTRIBUTOR")]
        CONTRIBUTOR = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEWER")]
        [System.Runtime.Serialization.EnumMember(Value = @"VIEWER")]
        VIEWER = 2,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectProjectStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACTIVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"ACTIVE")]
        ACTIVE = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ARCHIVED")]
        [System.Runtime.Serialization.EnumMember(Value = @"ARCHIVED")]
        ARCHIVED = 1,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectProjectmy_grantsModule
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"tasks")]
        [System.Runtime.Serialization.EnumMember(Value = @"tasks")]
        Tasks = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"members")]
        [System.Runtime.Serialization.EnumMember(Value = @"members")]
        Members = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"project")]
        [System.Runtime.Serialization.EnumMember(Value = @"project")]
        Project = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"versions")]
        [System.Runtime.Serialization.EnumMember(Value = @"versions")]
        Versions = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"docs")]
        [System.Runtime.Serialization.EnumMember(Value = @"docs")]
        Docs = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"files")]
        [System.Runtime.Serialization.EnumMember(Value = @"files")]
        Files = 5,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"vault")]
        [System.Runtime.Serialization.EnumMember(Value = @"vault")]
        Vault = 6,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"roles")]
        [System.Runtime.Serialization.EnumMember(Value = @"roles")]
        Roles = 7,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Projectboard_create
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Projectboard_edit
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Projectboard_view
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Projectmy_board_create
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Projectmy_board_edit
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Projectmy_board_view
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum Projectmy_permissions
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT_CREATE")]
        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_CREATE")]
        PROJECT_CREATE = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT_EDIT")]
        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_EDIT")]
        PROJECT_EDIT = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT_DELETE")]
        [System.Runtime.Serialization.EnumMember(Value = @"PROJECT_DELETE")]
        PROJECT_DELETE = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_CREATE")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_CREATE")]
        TASK_CREATE = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_EDIT")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_EDIT")]
        TASK_EDIT = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_DELETE")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_DELETE")]
        TASK_DELETE = 5,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_MOVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"TASK_MOVE")]
        TASK_MOVE = 6,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"MEMBER_ADD")]
        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER_ADD")]
        MEMBER_ADD = 7,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"MEMBER_REMOVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"MEMBER_REMOVE")]
        MEMBER_REMOVE = 8,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"SPRINT_CREATE")]
        [System.Runtime.Serialization.EnumMember(Value = @"SPRINT_CREATE")]
        SPRINT_CREATE = 9,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"SPRINT_MANAGE")]
        [System.Runtime.Serialization.EnumMember(Value = @"SPRINT_MANAGE")]
        SPRINT_MANAGE = 10,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ADMIN_PANEL")]
        [System.Runtime.Serialization.EnumMember(Value = @"ADMIN_PANEL")]
        ADMIN_PANEL = 11,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"FILE_SHARE")]
        [System.Runtime.Serialization.EnumMember(Value = @"FILE_SHARE")]
        FILE_SHARE = 12,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOC_CREATE")]
        [System.Runtime.Serialization.EnumMember(Value = @"DOC_CREATE")]
        DOC_CREATE = 13,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOC_EDIT")]
        [System.Runtime.Serialization.EnumMember(Value = @"DOC_EDIT")]
        DOC_EDIT = 14,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOC_DELETE")]
        [System.Runtime.Serialization.EnumMember(Value = @"DOC_DELETE")]
        DOC_DELETE = 15,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VAULT_REVEAL")]
        [System.Runtime.Serialization.EnumMember(Value = @"VAULT_REVEAL")]
        VAULT_REVEAL = 16,

    }

}

namespace TaldeLin.Contracts.Generated.ProjectAction
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectAction
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"view")]
        [System.Runtime.Serialization.EnumMember(Value = @"view")]
        View = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"edit")]
        [System.Runtime.Serialization.EnumMember(Value = @"edit")]
        Edit = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"delete")]
        [System.Runtime.Serialization.EnumMember(Value = @"delete")]
        Delete = 2,

    }

}

namespace TaldeLin.Contracts.Generated.ProjectItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectItemProjectItemStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACTIVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"ACTIVE")]
        ACTIVE = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ARCHIVED")]
        [System.Runtime.Serialization.EnumMember(Value = @"ARCHIVED")]
        ARCHIVED = 1,

    }

}

namespace TaldeLin.Contracts.Generated.ProjectMemberItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectMemberItemItem
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DENY")]
        [System.Runtime.Serialization.EnumMember(Value = @"DENY")]
        DENY = 0,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectMemberItemProjectMemberItemInviteStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PENDING")]
        [System.Runtime.Serialization.EnumMember(Value = @"PENDING")]
        PENDING = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"APPROVED")]
        [System.Runtime.Serialization.EnumMember(Value = @"APPROVED")]
        APPROVED = 1,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectMemberItemProjectMemberItemProjectRole
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"LEAD")]
        [System.Runtime.Serialization.EnumMember(Value = @"LEAD")]
        LEAD = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CONTRIBUTOR")]
        [System.Runtime.Serialization.EnumMember(Value = @"CONTRIBUTOR")]
        CONTRIBUTOR = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEWER")]
        [System.Runtime.Serialization.EnumMember(Value = @"VIEWER")]
        VIEWER = 2,

    }

}

namespace TaldeLin.Contracts.Generated.ProjectRole
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectRole
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"LEAD")]
        [System.Runtime.Serialization.EnumMember(Value = @"LEAD")]
        LEAD = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"CONTRIBUTOR")]
        [System.Runtime.Serialization.EnumMember(Value = @"CONTRIBUTOR")]
        CONTRIBUTOR = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEWER")]
        [System.Runtime.Serialization.EnumMember(Value = @"VIEWER")]
        VIEWER = 2,

    }

}

namespace TaldeLin.Contracts.Generated.ProjectStatus
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ProjectStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACTIVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"ACTIVE")]
        ACTIVE = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ARCHIVED")]
        [System.Runtime.Serialization.EnumMember(Value = @"ARCHIVED")]
        ARCHIVED = 1,

    }

}

namespace TaldeLin.Contracts.Generated.PublishStatus
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum PublishStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"DRAFT")]
        [System.Runtime.Serialization.EnumMember(Value = @"DRAFT")]
        DRAFT = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PUBLISHED")]
        [System.Runtime.Serialization.EnumMember(Value = @"PUBLISHED")]
        PUBLISHED = 1,

    }

}

namespace TaldeLin.Contracts.Generated.PushDevice
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum PushDevicePushDevicePlatform
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"android")]
        [System.Runtime.Serialization.EnumMember(Value = @"android")]
        Android = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ios")]
        [System.Runtime.Serialization.EnumMember(Value = @"ios")]
        Ios = 1,

    }

}

namespace TaldeLin.Contracts.Generated.PushDeviceItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum PushDeviceItemPushDeviceItemPlatform
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"android")]
        [System.Runtime.Serialization.EnumMember(Value = @"android")]
        Android = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ios")]
        [System.Runtime.Serialization.EnumMember(Value = @"ios")]
        Ios = 1,

    }

}

namespace TaldeLin.Contracts.Generated.PushPlatform
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum PushPlatform
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"android")]
        [System.Runtime.Serialization.EnumMember(Value = @"android")]
        Android = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ios")]
        [System.Runtime.Serialization.EnumMember(Value = @"ios")]
        Ios = 1,

    }

}

namespace TaldeLin.Contracts.Generated.ReactMessage
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum ReactMessageReactMessageOp
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"add")]
        [System.Runtime.Serialization.EnumMember(Value = @"add")]
        Add = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"remove")]
        [System.Runtime.Serialization.EnumMember(Value = @"remove")]
        Remove = 1,

    }

}

namespace TaldeLin.Contracts.Generated.RegisterPushDevice
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum RegisterPushDeviceRegisterPushDevicePlatform
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"android")]
        [System.Runtime.Serialization.EnumMember(Value = @"android")]
        Android = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ios")]
        [System.Runtime.Serialization.EnumMember(Value = @"ios")]
        Ios = 1,

    }

}

namespace TaldeLin.Contracts.Generated.RoleAction
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum RoleAction
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"view")]
        [System.Runtime.Serialization.EnumMember(Value = @"view")]
        View = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"create")]
        [System.Runtime.Serialization.EnumMember(Value = @"create")]
        Create = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"edit")]
        [System.Runtime.Serialization.EnumMember(Value = @"edit")]
        Edit = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"assign")]
        [System.Runtime.Serialization.EnumMember(Value = @"assign")]
        Assign = 3,

    }

}

namespace TaldeLin.Contracts.Generated.RolePermissionGrant
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum RolePermissionGrantRolePermissionGrantModule
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"tasks")]
        [System.Runtime.Serialization.EnumMember(Value = @"tasks")]
        Tasks = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"members")]
        [System.Runtime.Serialization.EnumMember(Value = @"members")]
        Members = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"project")]
        [System.Runtime.Serialization.EnumMember(Value = @"project")]
        Project = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"versions")]
        [System.Runtime.Serialization.EnumMember(Value = @"versions")]
        Versions = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"docs")]
        [System.Runtime.Serialization.EnumMember(Value = @"docs")]
        Docs = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"files")]
        [System.Runtime.Serialization.EnumMember(Value = @"files")]
        Files = 5,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"vault")]
        [System.Runtime.Serialization.EnumMember(Value = @"vault")]
        Vault = 6,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"roles")]
        [System.Runtime.Serialization.EnumMember(Value = @"roles")]
        Roles = 7,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum RolePermissionGrantboard_create
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum RolePermissionGrantboard_edit
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum RolePermissionGrantboard_view
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

}

namespace TaldeLin.Contracts.Generated.SendMessage
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum SendMessageSendMessageattachmentsKind
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"image")]
        [System.Runtime.Serialization.EnumMember(Value = @"image")]
        Image = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"video")]
        [System.Runtime.Serialization.EnumMember(Value = @"video")]
        Video = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"audio")]
        [System.Runtime.Serialization.EnumMember(Value = @"audio")]
        Audio = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"file")]
        [System.Runtime.Serialization.EnumMember(Value = @"file")]
        File = 3,

    }

}

namespace TaldeLin.Contracts.Generated.SharingMode
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum SharingMode
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"INHERIT")]
        [System.Runtime.Serialization.EnumMember(Value = @"INHERIT")]
        INHERIT = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"RESTRICTED")]
        [System.Runtime.Serialization.EnumMember(Value = @"RESTRICTED")]
        RESTRICTED = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"EVERYONE")]
        [System.Runtime.Serialization.EnumMember(Value = @"EVERYONE")]
        EVERYONE = 2,

    }

}

namespace TaldeLin.Contracts.Generated.SprintItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum SprintItemSprintItemStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"PLANNING")]
        [System.Runtime.Serialization.EnumMember(Value = @"PLANNING")]
        PLANNING = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"ACTIVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"ACTIVE")]
        ACTIVE = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName(@"COMPLETED")]
        [System.Runtime.Serialization.EnumMember(Value = @"COMPLETED")]
        COMPLETED = 2,

    }

}

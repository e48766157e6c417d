/*
 * Repeats the custom role value sets under CustomRoleItem type names: eight grant modules, three
 * five-member board enums and seventeen permission codes. Each member is pinned to one wire string
 * for both System.Text.Json and Newtonsoft.Json. The wire strings and numbers match their
 * CustomRole counterparts one for one, so the same JSON text parses into either family. Converting
 * a CustomRole value to its CustomRoleItem twin by int cast relies on both lists keeping the same
 * order, while mapping by name or wire string survives a reorder.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.CustomRoleItem
{
    /// <summary>
    /// Module a permission grant targets; 0 is Tasks, so a non-nullable field that was never set
    /// reads as tasks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleItemCustomRoleItempermission_grantsModule
    {
        /// <summary>
        /// Both attributes hold the same text and must change together, or the two JSON stacks
        /// would emit different strings for this member.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"tasks")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"tasks")]
        Tasks = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"members")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"members")]
        Members = 1,

        /// <summary>
        /// Project is 2 here and in CustomRoleCustomRolepermission_grantsModule; keep the two equal
        /// if either list changes.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"project")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"project")]
        Project = 2,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"versions")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"versions")]
        Versions = 3,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"docs")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"docs")]
        Docs = 4,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"files")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"files")]
        Files = 5,

        /// <summary>
        /// Vault is 6. Reading a string that matches no member, such as a misspelling, makes a
        /// string converter throw.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"vault")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"vault")]
        Vault = 6,

        /// <summary>
        /// Roles closes the list at 7. Any int outside 0 to 7 can still be cast into the type, so
        /// check it with Enum.IsDefined when the value arrived as a number.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"roles")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"roles")]
        Roles = 7,

    }

    /// <summary>
    /// Board values for board_create; the two board enums below repeat the same five members,
    /// numbered 0 to 4.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleItemboard_create
    {
        /// <summary>
        /// Dev at 0 doubles as the default, so an unset non-nullable field cannot be told apart
        /// from an explicit dev.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,

        /// <summary>
        /// Ba keeps the value 4 in every board enum in both custom role namespaces.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    /// <summary>
    /// A separate type from CustomRoleItemboard_create despite having equal members; assigning one
    /// to the other needs an explicit cast.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleItemboard_edit
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    /// <summary>
    /// Last of the three board enums; Client is 1 here, as in the other two.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleItemboard_view
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"dev")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"dev")]
        Dev = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"client")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"client")]
        Client = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"marketing")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"marketing")]
        Marketing = 2,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"design")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 3,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    /// <summary>
    /// Seventeen sequential codes, 0 to 16, with no Flags attribute, so combining them with | lands
    /// on an unrelated member. For example, TASK_CREATE | TASK_EDIT is 3 | 4 = 7, which is
    /// MEMBER_ADD.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleItempermissions
    {
        /// <summary>
        /// The upper-case names equal the wire strings, so the attributes here write the same text
        /// a converter would produce from the names alone with no naming policy.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT_CREATE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT_CREATE")]
        PROJECT_CREATE = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT_EDIT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT_EDIT")]
        PROJECT_EDIT = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT_DELETE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT_DELETE")]
        PROJECT_DELETE = 2,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_CREATE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_CREATE")]
        TASK_CREATE = 3,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_EDIT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_EDIT")]
        TASK_EDIT = 4,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_DELETE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_DELETE")]
        TASK_DELETE = 5,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"TASK_MOVE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"TASK_MOVE")]
        TASK_MOVE = 6,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"MEMBER_ADD")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"MEMBER_ADD")]
        MEMBER_ADD = 7,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"MEMBER_REMOVE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"MEMBER_REMOVE")]
        MEMBER_REMOVE = 8,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"SPRINT_CREATE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"SPRINT_CREATE")]
        SPRINT_CREATE = 9,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"SPRINT_MANAGE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"SPRINT_MANAGE")]
        SPRINT_MANAGE = 10,

        /// <summary>
        /// ADMIN_PANEL is 11; that number marks only its position in the list and carries no order
        /// relative to lower codes.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ADMIN_PANEL")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ADMIN_PANEL")]
        ADMIN_PANEL = 11,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"FILE_SHARE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"FILE_SHARE")]
        FILE_SHARE = 12,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOC_CREATE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"DOC_CREATE")]
        DOC_CREATE = 13,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOC_EDIT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"DOC_EDIT")]
        DOC_EDIT = 14,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"DOC_DELETE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"DOC_DELETE")]
        DOC_DELETE = 15,

        /// <summary>
        /// VAULT_REVEAL ends the list at 16; append new codes after it to keep existing numbers
        /// stable.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"VAULT_REVEAL")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"VAULT_REVEAL")]
        VAULT_REVEAL = 16,

    }

}

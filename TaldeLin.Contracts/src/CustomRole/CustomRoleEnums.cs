/*
 * Holds the closed value sets of a custom role payload: eight modules a permission grant can
 * target, five board values used by board_create, board_edit and board_view, and seventeen
 * permission codes. Each member carries its wire string twice, once for System.Text.Json and once
 * for Newtonsoft.Json's string enum converter, so both stacks read and write the same text.
 * Numbers run from 0 without gaps in declaration order, and they reach the wire only when an enum
 * is written without a string converter. The enums share no state, and nothing here links one to
 * another.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.CustomRole
{
    /// <summary>
    /// Tagged as NJsonSchema output. A non-nullable variable of this type left at its default holds
    /// 0, which reads as Tasks. An unset grant therefore looks the same as a tasks grant unless the
    /// field is nullable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleCustomRolepermission_grantsModule
    {
        /// <summary>
        /// Without these attributes and with no naming policy, a string converter would write the
        /// C# name Tasks; the attributes pin the lowercase wire string tasks.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"tasks")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"tasks")]
        Tasks = 0,

        /// <summary>
        /// The two attributes must be edited together; changing only one makes System.Text.Json and
        /// Newtonsoft.Json disagree on the text for this member.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"members")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"members")]
        Members = 1,

        /// <summary>
        /// Inserting a member above this one would shift its value from 2, along with every later
        /// value, for any store or peer that keeps the integer.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"project")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"project")]
        Project = 2,

        /// <summary>
        /// Reading a string outside this list, such as a misspelt module, makes either string
        /// converter throw rather than fall back to a member.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"versions")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"versions")]
        Versions = 3,

        /// <summary>
        /// A cast such as (CustomRoleCustomRolepermission_grantsModule)99 still compiles and runs,
        /// because C# enums do not check range; Enum.IsDefined confirms whether a value is one of
        /// these eight.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"docs")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"docs")]
        Docs = 4,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"files")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"files")]
        Files = 5,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"vault")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"vault")]
        Vault = 6,

        /// <summary>
        /// Highest value at 7; adding modules after it keeps the existing numbers stable.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"roles")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"roles")]
        Roles = 7,

    }

    /// <summary>
    /// board_create, board_edit and board_view are three separate types with the same five members
    /// in the same order. A value moves between them only by cast or by name, and an int cast keeps
    /// its meaning only while all three lists stay aligned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleboard_create
    {
        /// <summary>
        /// Dev is 0, so an unset non-nullable board field reads as dev rather than as missing.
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
        /// Ba is 4, the highest board value; its member name is the wire string ba with the first
        /// letter raised, the rule every board member follows.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ba")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ba")]
        Ba = 4,

    }

    /// <summary>
    /// Same wire strings and numbers as board_create, so the text dev parses into either type, yet
    /// the C# types do not convert implicitly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleboard_edit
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
    /// Third copy of the board list; Design here is 3, just as in board_create and board_edit.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRoleboard_view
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
    /// Plain sequential codes with no Flags attribute, so they cannot be combined with |. For
    /// example, PROJECT_EDIT | PROJECT_DELETE is 1 | 2 = 3, which is TASK_CREATE. A role holding
    /// several permissions needs a collection of these values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CustomRolepermissions
    {
        /// <summary>
        /// Member names already equal their wire strings, so even without the attributes a
        /// converter with no naming policy would write PROJECT_CREATE.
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
        /// Last code at 16, making seventeen members; a new code appended after it leaves every
        /// existing number unchanged.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"VAULT_REVEAL")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"VAULT_REVEAL")]
        VAULT_REVEAL = 16,

    }

}

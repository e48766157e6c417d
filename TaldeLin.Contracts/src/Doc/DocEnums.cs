/*
 * Value sets used inside a document payload: the effective access level, the linked source's space
 * kind, the status, the document type, and the level and principal type of each access grant.
 * Every member maps to one upper-case wire string equal to its name, for both System.Text.Json and
 * Newtonsoft.Json.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.Doc
{
    /// <summary>
    /// VIEW is 0 and EDIT is 1; the numbers follow declaration order only, so nothing here backs
    /// comparing them as a ranking.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocDocEffectiveLevel
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        VIEW = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        EDIT = 1,

    }

    /// <summary>
    /// PROJECT, WIKI and SPACE, matching the member order and numbers of DocSpaceKind and
    /// DocLinkedSourceDocLinkedSourceSpaceKind.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocDocLinkedSourceSpaceKind
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PROJECT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PROJECT")]
        PROJECT = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"WIKI")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"WIKI")]
        WIKI = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"SPACE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"SPACE")]
        SPACE = 2,

    }

    /// <summary>
    /// DRAFT is 0, so a non-nullable status left at its default reads as DRAFT.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocDocStatus
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"DRAFT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"DRAFT")]
        DRAFT = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PUBLISHED")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PUBLISHED")]
        PUBLISHED = 1,

    }

    /// <summary>
    /// FOLDER, PAGE and LINK share their numbers with DocType and DocItemDocItemType, though the
    /// types do not convert implicitly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocDocType
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"FOLDER")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"FOLDER")]
        FOLDER = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PAGE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PAGE")]
        PAGE = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"LINK")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"LINK")]
        LINK = 2,

    }

    /// <summary>
    /// Same two levels as DocDocEffectiveLevel but a separate type; copying a grant level into the
    /// effective level needs a cast or a name lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocDocaccess_grantsLevel
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        VIEW = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        EDIT = 1,

    }

    /// <summary>
    /// Kind of principal a grant names; ROLE is 0, the default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocDocaccess_grantsPrincipalType
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ROLE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ROLE")]
        ROLE = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"CUSTOM_ROLE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"CUSTOM_ROLE")]
        CUSTOM_ROLE = 1,

        /// <summary>
        /// USER is 2, the last value; any other int can still be cast in, since enums are not range
        /// checked.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"USER")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"USER")]
        USER = 2,

    }

}

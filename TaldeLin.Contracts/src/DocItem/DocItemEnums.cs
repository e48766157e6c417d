/*
 * Value sets for a document list item: the linked space kind, the status, the type, and each
 * access grant's level and principal type. They repeat the member names, wire strings and numbers
 * of the matching DocDoc enums, but as separate types.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.DocItem
{
    /// <summary>
    /// PROJECT is 0, and WIKI and SPACE follow with 1 and 2, the same as in DocSpaceKind.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocItemDocItemLinkedSpaceKind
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
    /// DRAFT at 0 is also the default, so an unset non-nullable status reads as DRAFT.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocItemDocItemStatus
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"DRAFT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"DRAFT")]
        DRAFT = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"PUBLISHED")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"PUBLISHED")]
        PUBLISHED = 1,

    }

    /// <summary>
    /// An int cast between this and DocDocType keeps its meaning only while both lists keep FOLDER,
    /// PAGE and LINK in that order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocItemDocItemType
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
    /// VIEW and EDIT are 0 and 1 with no Flags attribute, so VIEW | EDIT is just 1, which is EDIT.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocItemDocItemaccess_grantsLevel
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"VIEW")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"VIEW")]
        VIEW = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"EDIT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"EDIT")]
        EDIT = 1,

    }

    /// <summary>
    /// ROLE, CUSTOM_ROLE and USER are numbered 0 to 2; reading a principal string outside these
    /// three makes a string converter throw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocItemDocItemaccess_grantsPrincipalType
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ROLE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ROLE")]
        ROLE = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"CUSTOM_ROLE")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"CUSTOM_ROLE")]
        CUSTOM_ROLE = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"USER")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"USER")]
        USER = 2,

    }

}

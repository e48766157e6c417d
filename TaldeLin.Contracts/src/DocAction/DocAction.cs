/*
 * Five actions on a document, written as lower-case wire strings while the C# names are
 * capitalised, so the attributes decide the text.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.DocAction
{
    /// <summary>
    /// View is 0, so a non-nullable action left at its default reads as view.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum DocAction
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"view")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"view")]
        View = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"create")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"create")]
        Create = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"edit")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"edit")]
        Edit = 2,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"delete")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"delete")]
        Delete = 3,

        /// <summary>
        /// Comment is 4, the last value; a new action appended after it leaves the other numbers
        /// unchanged.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"comment")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"comment")]
        Comment = 4,

    }

}

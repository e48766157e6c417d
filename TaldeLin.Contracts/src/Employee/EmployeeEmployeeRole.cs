/*
 * Employee role as one of four upper-case wire strings, numbered 0 to 3 in declaration order.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.Employee
{
    /// <summary>
    /// SUPER_ADMIN is 0, so a non-nullable role left at its default reads as SUPER_ADMIN rather
    /// than as no role. Numeric comparisons reflect list position and nothing more.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum EmployeeEmployeeRole
    {
        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"SUPER_ADMIN")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"SUPER_ADMIN")]
        SUPER_ADMIN = 0,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"ADMIN")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"ADMIN")]
        ADMIN = 1,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"MEMBER")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"MEMBER")]
        MEMBER = 2,

        [global::System.Text.Json.Serialization.JsonStringEnumMemberName(@"CLIENT")]
        [global::System.Runtime.Serialization.EnumMember(Value = @"CLIENT")]
        CLIENT = 3,

    }

}

#pragma warning disable // Disable all warnings

namespace TaldeLin.Contracts.Generated.NotificationSection
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum NotificationSection
    {
        [System.Runtime.Serialization.EnumMember(Value = @"MENTIONS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MENTIONS")]
        MENTIONS = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"MESSAGES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MESSAGES")]
        MESSAGES = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"TICKETS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TICKETS")]
        TICKETS = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"TICKET_RELATIONS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("TICKET_RELATIONS")]
        TICKET_RELATIONS = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"COMMENTS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("COMMENTS")]
        COMMENTS = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"PROJECTS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PROJECTS")]
        PROJECTS = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"ROLES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ROLES")]
        ROLES = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"VERSIONS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VERSIONS")]
        VERSIONS = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"INVITES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("INVITES")]
        INVITES = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"CLIENTS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENTS")]
        CLIENTS = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"ENGINEERS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ENGINEERS")]
        ENGINEERS = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"DOCS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOCS")]
        DOCS = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"FILES")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("FILES")]
        FILES = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"VAULT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("VAULT")]
        VAULT = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"CALENDAR")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CALENDAR")]
        CALENDAR = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"MY_WORK")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("MY_WORK")]
        MY_WORK = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"LEADS")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LEADS")]
        LEADS = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"CONTENT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("CONTENT")]
        CONTENT = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"ACCOUNT")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("ACCOUNT")]
        ACCOUNT = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"AI")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("AI")]
        AI = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"SYSTEM")]
        [System.Text.Json.Serialization.JsonStringEnumMemberName("SYSTEM")]
        SYSTEM = 20,
    }
}

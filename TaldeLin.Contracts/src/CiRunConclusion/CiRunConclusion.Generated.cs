namespace TaldeLin.Contracts.Generated.CiRunConclusion
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CiRunConclusion
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("success")]
        [System.Runtime.Serialization.EnumMember(Value = @"success")]
        Success = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("failure")]
        [System.Runtime.Serialization.EnumMember(Value = @"failure")]
        Failure = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("cancelled")]
        [System.Runtime.Serialization.EnumMember(Value = @"cancelled")]
        Cancelled = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("skipped")]
        [System.Runtime.Serialization.EnumMember(Value = @"skipped")]
        Skipped = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("timed_out")]
        [System.Runtime.Serialization.EnumMember(Value = @"timed_out")]
        Timed_out = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("action_required")]
        [System.Runtime.Serialization.EnumMember(Value = @"action_required")]
        Action_required = 5,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("neutral")]
        [System.Runtime.Serialization.EnumMember(Value = @"neutral")]
        Neutral = 6,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("stale")]
        [System.Runtime.Serialization.EnumMember(Value = @"stale")]
        Stale = 7,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("startup_failure")]
        [System.Runtime.Serialization.EnumMember(Value = @"startup_failure")]
        Startup_failure = 8,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("unknown")]
        [System.Runtime.Serialization.EnumMember(Value = @"unknown")]
        Unknown = 9,
    }


    #pragma warning restore // Enable all warnings

}

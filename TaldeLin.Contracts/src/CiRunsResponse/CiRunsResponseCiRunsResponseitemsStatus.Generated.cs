namespace TaldeLin.Contracts.Generated.CiRunsResponse
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CiRunsResponseCiRunsResponseitemsStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("queued")]
        [System.Runtime.Serialization.EnumMember(Value = @"queued")]
        Queued = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("in_progress")]
        [System.Runtime.Serialization.EnumMember(Value = @"in_progress")]
        In_progress = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("completed")]
        [System.Runtime.Serialization.EnumMember(Value = @"completed")]
        Completed = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("waiting")]
        [System.Runtime.Serialization.EnumMember(Value = @"waiting")]
        Waiting = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("requested")]
        [System.Runtime.Serialization.EnumMember(Value = @"requested")]
        Requested = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("pending")]
        [System.Runtime.Serialization.EnumMember(Value = @"pending")]
        Pending = 5,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("unknown")]
        [System.Runtime.Serialization.EnumMember(Value = @"unknown")]
        Unknown = 6,
    }


    #pragma warning restore // Enable all warnings

}

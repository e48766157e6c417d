#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable // Disable all warnings


namespace TaldeLin.Contracts.Generated.Task
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record TaskAssignee
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public TaskAssignee(string avatarUrl, string designation, string gmail, string name, bool passwordResetReq, string phoneNumber, TaskTaskAssigneeRole role)
        {
            Gmail = gmail;
            Name = name;
            Designation = designation;
            Role = role;
            AvatarUrl = avatarUrl;
            PhoneNumber = phoneNumber;
            PasswordResetReq = passwordResetReq;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("designation")]
        public required string Designation { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("role")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<TaskTaskAssigneeRole>))]
        public required TaskTaskAssigneeRole Role { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("phone_number")]
        public string PhoneNumber { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("password_reset_req")]
        public required bool PasswordResetReq { get; init; }
    }
}

#pragma warning restore // Enable all warnings

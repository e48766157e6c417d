using System.Text.Json.Serialization;
using System.Text.Json;

namespace TaldeLin.Contracts.Generated.Task
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TaskReporter 
    {
        [JsonConstructor]
        public TaskReporter(string avatarUrl, string designation, string gmail, string name, bool passwordResetReq, string phoneNumber, TaskTaskReporterRole role)
        {
            Gmail = gmail;
            Name = name;
            Designation = designation;
            Role = role;
            AvatarUrl = avatarUrl;
            PhoneNumber = phoneNumber;
            PasswordResetReq = passwordResetReq;
        }
        
        [JsonPropertyName("gmail")]
        public required string Gmail { get; init; } = default!;
        
        [JsonPropertyName("name")]
        public required string Name { get; init; } = default!;
        
        [JsonPropertyName("designation")]
        public required string Designation { get; init; } = default!;
        
        [JsonPropertyName("role")]
        [JsonConverter(typeof(JsonStringEnumConverter<TaskTaskReporterRole>))]
        public required TaskTaskReporterRole Role { get; init; } = default!;
        
        [JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; } = default!;
        
        [JsonPropertyName("phone_number")]
        public string PhoneNumber { get; init; } = default!;
        
        [JsonPropertyName("password_reset_req")]
        public required bool PasswordResetReq { get; init; } = default!;
    }
}

namespace TaldeLin.Contracts.Generated.Employee {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Employee
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Employee(string avatarUrl, string designation, string gmail, string name, bool passwordResetReq, string phoneNumber, EmployeeEmployeeRole role)
        {
            Gmail = gmail;
            Name = name;
            Designation = designation;
            Role = role;
            AvatarUrl = avatarUrl;
            PhoneNumber = phoneNumber;
            PasswordResetReq = passwordResetReq;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("designation")]
        public required string Designation { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("role")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<EmployeeEmployeeRole>))]
        public required EmployeeEmployeeRole Role { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("phone_number")]
        public string PhoneNumber { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("password_reset_req")]
        public required bool PasswordResetReq { get; init; }
    }
}

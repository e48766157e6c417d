/*
 * Holds one lead as an immutable record whose properties map to snake_case JSON names through
 * System.Text.Json attributes. JSON reading goes through the attributed constructor, so every
 * value is fixed at creation and can only change through a `with` copy. Company is the only
 * property not marked required, so it is the only field that JSON input may omit.
 */
namespace TaldeLin.Contracts.Generated.Lead
{
    using System = global::System;

    /// <summary>
    /// A contact for a prospective client.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Lead
    {
        /// <summary>
        /// System.Text.Json matches each parameter to the property of the same name, ignoring case,
        /// and reads it under that property's JSON name. The parameters are in alphabetical order,
        /// not property order, so positional callers must follow this list. The constructor has no
        /// SetsRequiredMembers, so C# code calling it directly must still set the required
        /// properties in an object initializer.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public Lead(
            string company,
            string createdAt,
            string email,
            string leadId,
            string message,
            string name,
            string projectType,
            global::TaldeLin.Contracts.Generated.Lead.LeadLeadStatus status
        )
        {
            // Each parameter is copied to its property unchanged, with no checks for null, format
            // or length.
            LeadId = leadId;
            Name = name;
            Email = email;
            Company = company;
            ProjectType = projectType;
            Message = message;
            Status = status;
            // Records store CreatedAt as text, so nothing here checks that it is really ISO 8601.
            CreatedAt = createdAt;
        }
    
        /// <summary>
        /// Lead identifier (UUID).
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("lead_id")]
        public required string LeadId { get; init; }
    
        /// <summary>
        /// Contact name.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        /// <summary>
        /// Contact email address.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("email")]
        public required string Email { get; init; }
    
        /// <summary>
        /// Company name.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("company")]
        public string Company { get; init; }
    
        /// <summary>
        /// Project type (chatbot, text-analysis, etc.).
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("project_type")]
        public required string ProjectType { get; init; }
    
        /// <summary>
        /// Free-form description of the need.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("message")]
        public required string Message { get; init; }
    
        /// <summary>
        /// JsonStringEnumConverter writes the status as its member name rather than its number.
        /// When reading, it accepts a name and, with default options, an integer as well.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.Lead.LeadLeadStatus>))]
        public required global::TaldeLin.Contracts.Generated.Lead.LeadLeadStatus Status { get; init; }

        /// <summary>
        /// ISO 8601 creation timestamp.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

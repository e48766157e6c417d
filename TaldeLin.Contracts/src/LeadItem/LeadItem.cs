/*
 * Holds the storage form of a lead: the same fields as the lead contract plus PK and SK key
 * strings, in an immutable record mapped to JSON by System.Text.Json attributes. A reader of JSON
 * goes through the attributed constructor, and every property except Company is required. The
 * record only carries the key values and never builds or checks them, so code that creates items
 * must fill PK and SK to match the key layout described on those properties.
 */
namespace TaldeLin.Contracts.Generated.LeadItem
{
    using System = global::System;

    /// <summary>
    /// A contact for a prospective client.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record LeadItem
    {
        /// <summary>
        /// Parameters are matched to properties by name, ignoring case, so their order does not
        /// affect JSON. Positional C# callers, though, must pass pK and sK first, followed by the
        /// remaining parameters in alphabetical order. Direct calls also still need an object
        /// initializer for the required members.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public LeadItem(
            string pK,
            string sK,
            string company,
            string createdAt,
            string email,
            string leadId,
            string message,
            string name,
            string projectType,
            global::TaldeLin.Contracts.Generated.LeadItem.LeadItemLeadItemStatus status
        )
        {
            // PK and SK are stored exactly as given. For a lead_id of abc, the described layout
            // expects PK LEAD and SK LEAD#abc, but nothing here derives them.
            PK = pK;
            // Because SK is not computed from leadId, changing LeadId in a `with` copy leaves SK
            // pointing at the old identifier.
            SK = sK;
            LeadId = leadId;
            Name = name;
            Email = email;
            Company = company;
            ProjectType = projectType;
            Message = message;
            Status = status;
            CreatedAt = createdAt;
        }
    
        /// <summary>
        /// Partition key (`LEAD`).
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
    
        /// <summary>
        /// Sort key (`LEAD#{lead_id}`).
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
    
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
        /// Status uses its own enum type, so converting from the lead contract needs an explicit
        /// mapping. JSON holds the member name, and a name that is not defined makes
        /// deserialization throw.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.LeadItem.LeadItemLeadItemStatus>))]
        public required global::TaldeLin.Contracts.Generated.LeadItem.LeadItemLeadItemStatus Status { get; init; }

        /// <summary>
        /// ISO 8601 creation timestamp.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    }
}

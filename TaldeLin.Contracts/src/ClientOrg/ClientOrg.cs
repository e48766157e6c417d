using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.ClientOrg
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// A client organization. Immutable after creation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ClientOrg
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ClientOrg(string clientId, string leadGmail, string name)
        {
            ClientId = clientId;
            Name = name;
            LeadGmail = leadGmail;
        }
        
        /// <summary>
        /// Globally unique 26-character Crockford Base32 Org ID.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required string ClientId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("lead_gmail")]
        public string? LeadGmail { get; init; }
    }
}

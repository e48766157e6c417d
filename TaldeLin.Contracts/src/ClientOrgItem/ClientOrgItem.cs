using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.ClientOrgItem
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ClientOrgItem
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ClientOrgItem(string pK, string sK, string clientId, string createdAt, string leadGmail, string name, string updatedAt)
        {
            PK = pK;
            SK = sK;
            ClientId = clientId;
            Name = name;
            LeadGmail = leadGmail;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
        
        /// <summary>
        /// Globally unique 26-character Crockford Base32 Org ID.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required string ClientId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("lead_gmail")]
        public string? LeadGmail { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

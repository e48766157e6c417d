using Collections = global::System.Collections;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TaldeLin.Contracts.Generated.ConnectionItem
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ConnectionItem
    {
        [JsonConstructor]
        public ConnectionItem(string gSI1PK, string gSI1SK, string pK, string sK, string connectedAt, string connectionId, string entityType, string gmail, Collections::Generic.ICollection<string> subscribedProjects, long ttl)
        {
            this.PK = pK;
            this.SK = sK;
            this.EntityType = entityType;
            this.Gmail = gmail;
            this.ConnectionId = connectionId;
            this.ConnectedAt = connectedAt;
            this.Ttl = ttl;
            this.GSI1PK = gSI1PK;
            this.GSI1SK = gSI1SK;
            this.SubscribedProjects = subscribedProjects;
        }

        [JsonPropertyName("PK")]
        public required string PK { get; init; }

        [JsonPropertyName("SK")]
        public required string SK { get; init; }

        [JsonPropertyName("entityType")]
        public required string EntityType { get; init; }

        [JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [JsonPropertyName("connectionId")]
        public required string ConnectionId { get; init; }

        [JsonPropertyName("connectedAt")]
        public required string ConnectedAt { get; init; }

        [JsonPropertyName("ttl")]
        public required long Ttl { get; init; }

        [JsonPropertyName("GSI1PK")]
        public required string GSI1PK { get; init; }

        [JsonPropertyName("GSI1SK")]
        public required string GSI1SK { get; init; }

        /// <summary>
        /// Projects this connection will receive events for.
        /// </summary>
        [JsonPropertyName("subscribed_projects")]
        public Collections::Generic.ICollection<string> SubscribedProjects { get; init; }
    }
}

#pragma warning disable 108

namespace TaldeLin.Contracts.Generated.VaultAuditItem {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record VaultAuditItem
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public VaultAuditItem(string gSI3PK, string gSI3SK, string pK, string sK, VaultAuditItemVaultAuditItemAction action, string actorGmail, string createdAt, string field, string itemId, string projectId)
        {
            this.PK = pK;
            this.SK = sK;
            this.GSI3PK = gSI3PK;
            this.GSI3SK = gSI3SK;
            this.ProjectId = projectId;
            this.ItemId = itemId;
            this.ActorGmail = actorGmail;
            this.Field = field;
            this.Action = action;
            this.CreatedAt = createdAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("GSI3PK")]
        public required string GSI3PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("GSI3SK")]
        public required string GSI3SK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("item_id")]
        public required string ItemId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("actor_gmail")]
        public required string ActorGmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("field")]
        public required string Field { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("action")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<VaultAuditItemVaultAuditItemAction>))]
        public required VaultAuditItemVaultAuditItemAction Action { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

    }

}

#pragma warning restore 108

#pragma warning disable 108

namespace TaldeLin.Contracts.Generated.UserFeatureTogglesRow {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UserFeatureTogglesRow
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public UserFeatureTogglesRow(string pK, string sK, System.Collections.Generic.IDictionary<string, bool> enabled, string updatedAt, string updatedBy)
        {
            this.PK = pK;
            this.SK = sK;
            this.Enabled = enabled;
            this.UpdatedBy = updatedBy;
            this.UpdatedAt = updatedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("enabled")]
        public required System.Collections.Generic.IDictionary<string, bool> Enabled { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_by")]
        public required string UpdatedBy { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }

    }

}

#pragma warning restore 108

namespace TaldeLin.Contracts.Generated.Entitlements
{
    /// <summary>
    /// One commercial feature and whether the caller holds an active grant for it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Entitlement
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Entitlement(bool enabled, string featureId)
        {
            FeatureId = featureId;
            Enabled = enabled;
        }

        [System.Text.Json.Serialization.JsonPropertyName("feature_id")]
        public required string FeatureId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("enabled")]
        public required bool Enabled { get; init; }
    }
}

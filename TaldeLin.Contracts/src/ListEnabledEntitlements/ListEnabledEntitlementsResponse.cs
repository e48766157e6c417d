namespace TaldeLin.Contracts.Generated.ListEnabledEntitlements
{
    /// <summary>
    /// The caller's entitlements: every feature the caller holds a grant for.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ListEnabledEntitlementsResponse
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public ListEnabledEntitlementsResponse(string gmail, System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.Entitlements.Entitlement> items)
        {
            Gmail = gmail;
            Items = items;
        }

        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("items")]
        public required System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.Entitlements.Entitlement> Items { get; init; }
    }
}

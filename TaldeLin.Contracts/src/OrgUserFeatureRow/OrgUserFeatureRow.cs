/*
 * Describes one user row: email, name, a lead flag, and a map from feature names to on/off flags.
 * All four fields are required, so JSON missing any of them is rejected during deserialization.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.OrgUserFeatureRow
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record OrgUserFeatureRow 
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public OrgUserFeatureRow(global::System.Collections.Generic.IDictionary<string, bool> enabled, string gmail, bool isLead, string name)
        {
            Gmail = gmail;
            Name = name;
            IsLead = isLead;
            Enabled = enabled;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("is_lead")]
        public required bool IsLead { get; init; }

        /// <summary>
        /// Deserialized as a Dictionary&lt;string, bool&gt;, so a feature absent from the map has
        /// no entry rather than false. Record equality compares this dictionary by reference, not
        /// by its contents.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("enabled")]
        public required global::System.Collections.Generic.IDictionary<string, bool> Enabled { get; init; }
    }
}

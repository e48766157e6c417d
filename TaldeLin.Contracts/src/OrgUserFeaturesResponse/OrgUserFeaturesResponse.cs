/*
 * Models a response that pairs a client_id object with a list of per-user feature rows. The outer
 * record and each item are read through their constructors with required fields. The client_id
 * record declares no properties and collects everything in its JSON object into an extension
 * dictionary. The item type has the same four fields as OrgUserFeatureRow but is a separate type,
 * so values must be copied between them.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.OrgUserFeaturesResponse
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record OrgUserFeaturesResponse 
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public OrgUserFeaturesResponse(OrgUserFeaturesResponseClientId clientId, global::System.Collections.Generic.ICollection<OrgUserFeaturesResponseitems> items)
        {
            ClientId = clientId;
            Items = items;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required OrgUserFeaturesResponseClientId ClientId { get; init; }

        /// <summary>
        /// For an ICollection&lt;T&gt; target, System.Text.Json creates a List&lt;T&gt;, so an
        /// empty items array gives an empty list, while a missing one throws.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("items")]
        public required global::System.Collections.Generic.ICollection<OrgUserFeaturesResponseitems> Items { get; init; }
    }
}

namespace TaldeLin.Contracts.Generated.OrgUserFeaturesResponse
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record OrgUserFeaturesResponseClientId 
    {
        /// <summary>
        /// Record equality compares this field by reference, so two instances holding the same
        /// properties are unequal unless they share one dictionary.
        /// </summary>
        private global::System.Collections.Generic.IDictionary<string, object> _additionalProperties;
        [global::System.Text.Json.Serialization.JsonConstructor]
        public OrgUserFeaturesResponseClientId()
        {
        }

        /// <summary>
        /// System.Text.Json puts every JSON property of client_id here, with values as JsonElement,
        /// and writes them back out flat on serialization.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonExtensionData]
        public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get
            {
                // Creates an empty dictionary on first read, so the getter never returns null,
                // even after the setter has stored null.
                return _additionalProperties ?? (_additionalProperties = new global::System.Collections.Generic.Dictionary<string, object>());
            }
            set
            {
                _additionalProperties = value;
            }
        }
    }
}

namespace TaldeLin.Contracts.Generated.OrgUserFeaturesResponse
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record OrgUserFeaturesResponseitems 
    {
        /// <summary>
        /// JSON keys map to parameters by name ignoring case, so is_lead reaches isLead only
        /// through its JsonPropertyName on IsLead.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public OrgUserFeaturesResponseitems(global::System.Collections.Generic.IDictionary<string, bool> enabled, string gmail, bool isLead, string name)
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

        [global::System.Text.Json.Serialization.JsonPropertyName("enabled")]
        public required global::System.Collections.Generic.IDictionary<string, bool> Enabled { get; init; }
    }
}

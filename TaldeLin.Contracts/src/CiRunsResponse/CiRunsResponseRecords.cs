/*
 * Defines two records with no declared properties whose whole JSON content goes into an
 * extension-data dictionary. System.Text.Json puts every member it reads into AdditionalProperties
 * and writes them back out flat.
 */
namespace TaldeLin.Contracts.Generated.CiRunsResponse
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated from JSON Schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record CiRunsResponseRepo : System.IEquatable<CiRunsResponseRepo>
    {
        /// <summary>
        /// Stays null until AdditionalProperties is first read or set. Record equality compares
        /// this field by reference, so two records parsed from identical JSON are unequal.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        [global::System.Text.Json.Serialization.JsonConstructor]
        public CiRunsResponseRepo()
        {
        }

        /// <summary>
        /// Assigning null is allowed, and the next read replaces it with a new empty dictionary.
        /// Values read from JSON arrive as JsonElement, not typed objects.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); } set { _additionalProperties = value; } }

        #pragma warning restore  // Enable all warnings
    }
}

namespace TaldeLin.Contracts.Generated.CiRunsResponse
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// step conclusion
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record CiRunsResponseConclusion : System.IEquatable<CiRunsResponseConclusion>
    {
        /// <summary>
        /// Same lazily created, reference-compared field as in CiRunsResponseRepo.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        [global::System.Text.Json.Serialization.JsonConstructor]
        public CiRunsResponseConclusion()
        {
        }

        [global::System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); } set { _additionalProperties = value; } }

        #pragma warning restore  // Enable all warnings
    }
}

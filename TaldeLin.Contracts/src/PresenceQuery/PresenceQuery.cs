/*
 * Wraps a collection of gmail strings sent as a JSON array under "gmails".
 */
namespace TaldeLin.Contracts.Generated.PresenceQuery
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PresenceQuery
    {
        /// <summary>
        /// The strings are used as given: no trimming, duplicate removal or format check happens
        /// here. An empty array is allowed.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public PresenceQuery(global::System.Collections.Generic.ICollection<string> gmails)
        {
            Gmails = gmails;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("gmails")]
        public required global::System.Collections.Generic.ICollection<string> Gmails { get; init; }
    }
}

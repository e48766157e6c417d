/*
 * Holds a single required boolean, serialized under "pinned".
 */
namespace TaldeLin.Contracts.Generated.PinConversation
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PinConversation
    {
        /// <summary>
        /// A body without "pinned" fails to deserialize rather than defaulting to false.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public PinConversation(bool pinned)
        {
            Pinned = pinned;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("pinned")]
        public required bool Pinned { get; init; }
    }
}

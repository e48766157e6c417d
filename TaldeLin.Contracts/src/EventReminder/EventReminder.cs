/*
 * Holds a reminder configuration with no fixed shape. Because it declares no typed properties,
 * every JSON property lands in the extension-data dictionary on deserialization, and each entry is
 * written back as a top-level property on serialization. ToString prints only that dictionary.
 */
namespace TaldeLin.Contracts.Generated.EventReminder
{
    using System = global::System;

    /// <summary>
    /// Reminder config (flexible JSON blob in HA event item)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record EventReminder
    {
        /// <summary>
        /// Stays null until AdditionalProperties is first read; setting the property to null makes
        /// the next read create a fresh empty dictionary.
        /// </summary>
        global::System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventReminder" /> class.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public EventReminder()
        {
        }
        
        /// <summary>
        /// With object-typed values, System.Text.Json stores each value read from JSON as a
        /// JsonElement, so callers must convert entries before using them as typed data.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonExtensionData]
        public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get => _additionalProperties ?? (_additionalProperties = new global::System.Collections.Generic.Dictionary<string, object>()); set => _additionalProperties = value; }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("EventReminder");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }

        /// <inheritdoc />
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Dictionary does not override ToString, so this appends the dictionary's type name
            // rather than its entries. Reading the property here also creates an empty dictionary
            // if none existed.
            builder.Append("AdditionalProperties = "); builder.Append(AdditionalProperties);
            return true;
        }
    }
}

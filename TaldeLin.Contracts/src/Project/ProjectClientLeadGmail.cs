/*
 * Wraps one raw string in an object whose only stored state is a dictionary of unmatched JSON
 * properties. Reading fills AdditionalProperties through JsonExtensionData. Value looks up the
 * __raw_string_value entry in that dictionary, so the string exists only while that entry is
 * present and holds a string.
 */
#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToString()' hides inherited member '{dtoBase}.ToString()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 162
#pragma warning disable 219

#pragma warning disable 1591

namespace TaldeLin.Contracts.Generated.Project
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectClientLeadGmail : global::TaldeLin.Contracts.Json.IRawStringWrapper, System.IEquatable<ProjectClientLeadGmail>
    {
        /// <summary>
        /// The field starts null and is created on the first read of AdditionalProperties. The copy
        /// constructor copies this field, not the getter's result.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public ProjectClientLeadGmail()
        {
        }

        [global::System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            // The getter never returns null: after construction, or after null is assigned, the
            // next read allocates an empty dictionary. Even ToString allocates one this way.
            get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); }
            set { _additionalProperties = value; }
        }
        public string Value
        {
            get
            {
                // Returns null when the key is missing, and also, through the as cast, when the
                // stored object is not a string. An entry of 42 yields null, and "a" yields "a".
                if (AdditionalProperties.TryGetValue("__raw_string_value", out var v) == false)
                    return null;
                return v as string;
            }
        }

        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("ProjectClientLeadGmail");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("AdditionalProperties = ");
            builder.Append(this.AdditionalProperties);
            builder.Append(", Value = ");
            builder.Append(this.Value);
            return true;
        }

        #pragma warning disable CS8981
        /// <summary>
        /// with copies share one dictionary, so adding a key through one copy changes Value on the
        /// other. If the original never read AdditionalProperties, each copy later creates its own
        /// dictionary.
        /// </summary>
        protected ProjectClientLeadGmail(ProjectClientLeadGmail original)
        {
            this._additionalProperties = original._additionalProperties;
        }
    }

}

#pragma warning restore  1591

#nullable enable

namespace TaldeLin.Contracts.Generated.CalendarEventItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CalendarEventItemreminders : System.IEquatable<CalendarEventItemreminders>
    {
        private global::System.Collections.Generic.IDictionary<string, object>? _additionalProperties;

        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public CalendarEventItemreminders()
        {
        }

        [global::System.Text.Json.Serialization.JsonExtensionDataAttribute]
        public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get
            {
                return _additionalProperties ?? (_additionalProperties = new global::System.Collections.Generic.Dictionary<string, object>());
            }

            set
            {
                _additionalProperties = value;
            }
        }
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("CalendarEventItemreminders");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("AdditionalProperties = ");
            builder.Append((object?)this.AdditionalProperties);
            return true;
        }

        public override int GetHashCode()
        {
            return global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.IDictionary<string, object>?>.Default.GetHashCode(this._additionalProperties);
        }

        public virtual bool Equals(CalendarEventItemreminders? other)
        {
            return (object)this == other || (other is not null && this.EqualityContract == other.EqualityContract && global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.IDictionary<string, object>?>.Default.Equals(this._additionalProperties, other._additionalProperties));
        }

        protected CalendarEventItemreminders(CalendarEventItemreminders original)
        {
            this._additionalProperties = original._additionalProperties;
        }
    }
}

#nullable restore

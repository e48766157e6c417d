namespace TaldeLin.Contracts.Generated.BindWorkspaceProject {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record BindWorkspaceProjectRemoteUrl: System.IEquatable<BindWorkspaceProjectRemoteUrl> {
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        protected virtual System.Type EqualityContract => typeof(BindWorkspaceProjectRemoteUrl);

        [global::System.Text.Json.Serialization.JsonConstructor]
        public BindWorkspaceProjectRemoteUrl() {
        }

        [global::System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get
            {
                return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>());
            }

            set
            {
                _additionalProperties = value;
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("BindWorkspaceProjectRemoteUrl");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }

        /// <inheritdoc />
        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("AdditionalProperties = ");
            builder.Append((object?)AdditionalProperties);
            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<System.Collections.Generic.IDictionary<string, object>>.Default.GetHashCode(_additionalProperties!);
        }

        /// <inheritdoc />
        public virtual bool Equals(BindWorkspaceProjectRemoteUrl? other)
        {
            return ((object)this == (object?)other || ((object?)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<System.Collections.Generic.IDictionary<string, object>>.Default.Equals(_additionalProperties, other._additionalProperties)));
        }

        /// <inheritdoc />
        protected BindWorkspaceProjectRemoteUrl(BindWorkspaceProjectRemoteUrl original)
        {
            _additionalProperties = original._additionalProperties;
        }
    }
}

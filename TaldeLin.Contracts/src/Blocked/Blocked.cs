namespace TaldeLin.Contracts.Generated.Blocked {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Blocked: System.IEquatable<Blocked> {
        private readonly global::System.Collections.Generic.ICollection<global::System.String> _blockedGmails;

        protected virtual System.Type EqualityContract => typeof(Blocked);

        [global::System.Text.Json.Serialization.JsonConstructor]
        public Blocked(global::System.Collections.Generic.ICollection<global::System.String> blockedGmails) {
            BlockedGmails = blockedGmails;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("blocked_gmails")]
        public required global::System.Collections.Generic.ICollection<string> BlockedGmails
        {
            get
            {
                return _blockedGmails;
            }

            init
            {
                _blockedGmails = value;
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("Blocked");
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
            builder.Append("BlockedGmails = ");
            builder.Append((object?)BlockedGmails);
            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>>.Default.GetHashCode(_blockedGmails!);
        }

        /// <inheritdoc />
        public virtual bool Equals(Blocked? other)
        {
            return ((object)this == (object?)other || ((object?)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>>.Default.Equals(_blockedGmails, other._blockedGmails)));
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected Blocked(Blocked original)
        {
            _blockedGmails = original._blockedGmails;
        }
    }
}

namespace TaldeLin.Contracts.Generated.BlockedItem {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record BlockedItem: System.IEquatable<BlockedItem> {
        private readonly global::System.String _pK;
        private readonly global::System.String _sK;
        private readonly global::System.String _entityType;
        private readonly global::System.Collections.Generic.ICollection<global::System.String> _blockedGmails;

        protected virtual System.Type EqualityContract => typeof(BlockedItem);

        [global::System.Text.Json.Serialization.JsonConstructor]
        public BlockedItem(global::System.String pK, global::System.String sK, global::System.Collections.Generic.ICollection<global::System.String> blockedGmails, global::System.String entityType) {
            PK = pK;
            SK = sK;
            EntityType = entityType;
            BlockedGmails = blockedGmails;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK
        {
            get
            {
                return _pK;
            }

            init
            {
                _pK = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK
        {
            get
            {
                return _sK;
            }

            init
            {
                _sK = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("entityType")]
        public required string EntityType
        {
            get
            {
                return _entityType;
            }

            init
            {
                _entityType = value;
            }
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
            sb.Append("BlockedItem");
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
            builder.Append("PK = ");
            builder.Append((object?)PK);
            builder.Append(", ");
            builder.Append("SK = ");
            builder.Append((object?)SK);
            builder.Append(", ");
            builder.Append("EntityType = ");
            builder.Append((object?)EntityType);
            builder.Append(", ");
            builder.Append("BlockedGmails = ");
            builder.Append((object?)BlockedGmails);
            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return (((System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_pK!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_sK!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_entityType!)) * -1521134295 + System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>>.Default.GetHashCode(_blockedGmails!);
        }

        /// <inheritdoc />
        public virtual bool Equals(BlockedItem? other)
        {
            return ((object)this == (object?)other || ((object?)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_pK, other._pK) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_sK, other._sK) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_entityType, other._entityType) && System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>>.Default.Equals(_blockedGmails, other._blockedGmails)));
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected BlockedItem(BlockedItem original)
        {
            _pK = original._pK;
            _sK = original._sK;
            _entityType = original._entityType;
            _blockedGmails = original._blockedGmails;
        }
    }
}

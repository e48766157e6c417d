namespace TaldeLin.Contracts.Generated.BlockUser {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record BlockUser: System.IEquatable<BlockUser> {
        private readonly global::System.String _gmail;
        private readonly global::TaldeLin.Contracts.Generated.BlockUser.BlockUserBlockUserOp _op;

        protected virtual System.Type EqualityContract => typeof(BlockUser);

        [global::System.Text.Json.Serialization.JsonConstructor]
        public BlockUser(global::System.String gmail, global::TaldeLin.Contracts.Generated.BlockUser.BlockUserBlockUserOp op) {
            Gmail = gmail;
            Op = op;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail
        {
            get
            {
                return _gmail;
            }

            init
            {
                _gmail = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("op")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.BlockUser.BlockUserBlockUserOp>))]
        public required global::TaldeLin.Contracts.Generated.BlockUser.BlockUserBlockUserOp Op
        {
            get
            {
                return _op;
            }

            init
            {
                _op = value;
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("BlockUser");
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
            builder.Append("Gmail = ");
            builder.Append((object?)Gmail);
            builder.Append(", ");
            builder.Append("Op = ");
            builder.Append(Op.ToString());
            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return (System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_gmail!)) * -1521134295 + System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.BlockUser.BlockUserBlockUserOp>.Default.GetHashCode(_op!);
        }

        /// <inheritdoc />
        public virtual bool Equals(BlockUser? other)
        {
            return ((object)this == (object?)other || ((object?)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_gmail, other._gmail) && System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.BlockUser.BlockUserBlockUserOp>.Default.Equals(_op, other._op)));
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected BlockUser(BlockUser original)
        {
            _gmail = original._gmail;
            _op = original._op;
        }
    }
}

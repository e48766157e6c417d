namespace TaldeLin.Contracts.Generated.BindWorkspaceProject {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record BindWorkspaceProject: System.IEquatable<BindWorkspaceProject> {
        private readonly global::System.String _relativePath;
        private readonly global::TaldeLin.Contracts.Generated.BindWorkspaceProject.BindWorkspaceProjectRemoteUrl _remoteUrl;

        protected virtual System.Type EqualityContract => typeof(BindWorkspaceProject);

        [global::System.Text.Json.Serialization.JsonConstructor]
        public BindWorkspaceProject(global::System.String relativePath, global::TaldeLin.Contracts.Generated.BindWorkspaceProject.BindWorkspaceProjectRemoteUrl remoteUrl) {
            RelativePath = relativePath;
            RemoteUrl = remoteUrl;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("relative_path")]
        public required string RelativePath
        {
            get
            {
                return _relativePath;
            }

            init
            {
                _relativePath = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("remote_url")]
        public global::TaldeLin.Contracts.Generated.BindWorkspaceProject.BindWorkspaceProjectRemoteUrl RemoteUrl
        {
            get
            {
                return _remoteUrl;
            }

            init
            {
                _remoteUrl = value;
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("BindWorkspaceProject");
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
            builder.Append("RelativePath = ");
            builder.Append((object?)RelativePath);
            builder.Append(", ");
            builder.Append("RemoteUrl = ");
            builder.Append((object?)RemoteUrl);
            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return (System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_relativePath!)) * -1521134295 + System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.BindWorkspaceProject.BindWorkspaceProjectRemoteUrl>.Default.GetHashCode(_remoteUrl!);
        }

        /// <inheritdoc />
        public virtual bool Equals(BindWorkspaceProject? other)
        {
            return ((object)this == (object?)other || ((object?)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_relativePath, other._relativePath) && System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.BindWorkspaceProject.BindWorkspaceProjectRemoteUrl>.Default.Equals(_remoteUrl, other._remoteUrl)));
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected BindWorkspaceProject(BindWorkspaceProject original)
        {
            _relativePath = original._relativePath;
            _remoteUrl = original._remoteUrl;
        }
    }
}

namespace TaldeLin.Contracts.Generated.WorkspaceProjectBinding
{
    #pragma warning disable // Disable all warnings

    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WorkspaceProjectBinding 
    {
        
        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceProjectBinding(string linkedAt, string projectId, string relativePath, TaldeLin.Contracts.Generated.WorkspaceProjectBinding.WorkspaceProjectBindingRemoteUrl remoteUrl)
        {
            ProjectId = projectId;
            RelativePath = relativePath;
            RemoteUrl = remoteUrl;
            LinkedAt = linkedAt;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("relative_path")]
        public required string RelativePath { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("remote_url")]
        public required TaldeLin.Contracts.Generated.WorkspaceProjectBinding.WorkspaceProjectBindingRemoteUrl RemoteUrl { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("linked_at")]
        public required string LinkedAt { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("WorkspaceProjectBinding");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("ProjectId = ");
            builder.Append((object?)ProjectId);
            builder.Append(", RelativePath = ");
            builder.Append((object?)RelativePath);
            builder.Append(", RemoteUrl = ");
            builder.Append((object?)RemoteUrl);
            builder.Append(", LinkedAt = ");
            builder.Append((object?)LinkedAt);
            return true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WorkspaceProjectBindingRemoteUrl 
    {
        private System.Collections.Generic.IDictionary<string, object>? _additionalProperties;

        
        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceProjectBindingRemoteUrl()
        {
        }
        
        [System.Text.Json.Serialization.JsonExtensionData]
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

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("WorkspaceProjectBindingRemoteUrl");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("AdditionalProperties = ");
            builder.Append((object?)AdditionalProperties);
            return true;
        }
    }
}

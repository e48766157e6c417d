namespace TaldeLin.Contracts.Generated.WorkspaceMachinesResponse
{
    #pragma warning disable // Disable all warnings

    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WorkspaceMachinesResponse 
    {
        
        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachinesResponse(TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseCurrentMachineId currentMachineId, System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseitems> items)
        {
            Items = items;
            CurrentMachineId = currentMachineId;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("items")]
        public required System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseitems> Items { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("current_machine_id")]
        public required TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseCurrentMachineId CurrentMachineId { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("WorkspaceMachinesResponse");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("Items = ");
            builder.Append((object?)Items);
            builder.Append(", CurrentMachineId = ");
            builder.Append((object?)CurrentMachineId);
            return true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WorkspaceMachinesResponseCurrentMachineId 
    {
        private System.Collections.Generic.IDictionary<string, object>? _additionalProperties;

        
        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachinesResponseCurrentMachineId()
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
            builder.Append("WorkspaceMachinesResponseCurrentMachineId");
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

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WorkspaceMachinesResponseitems 
    {
        
        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachinesResponseitems(string createdAt, string gmail, string lastSeenAt, string machineId, string machineName, string os, System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseprojects> projects, string rootPath, string updatedAt)
        {
            Gmail = gmail;
            MachineId = machineId;
            MachineName = machineName;
            Os = os;
            RootPath = rootPath;
            Projects = projects;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
            LastSeenAt = lastSeenAt;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("machine_id")]
        public required string MachineId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("machine_name")]
        public required string MachineName { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("os")]
        public required string Os { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("root_path")]
        public required string RootPath { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("projects")]
        public required System.Collections.Generic.ICollection<TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseprojects> Projects { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("last_seen_at")]
        public required string LastSeenAt { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("WorkspaceMachinesResponseitems");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("Gmail = ");
            builder.Append((object?)Gmail);
            builder.Append(", MachineId = ");
            builder.Append((object?)MachineId);
            builder.Append(", MachineName = ");
            builder.Append((object?)MachineName);
            builder.Append(", Os = ");
            builder.Append((object?)Os);
            builder.Append(", RootPath = ");
            builder.Append((object?)RootPath);
            builder.Append(", Projects = ");
            builder.Append((object?)Projects);
            builder.Append(", CreatedAt = ");
            builder.Append((object?)CreatedAt);
            builder.Append(", UpdatedAt = ");
            builder.Append((object?)UpdatedAt);
            builder.Append(", LastSeenAt = ");
            builder.Append((object?)LastSeenAt);
            return true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WorkspaceMachinesResponseprojects 
    {
        
        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachinesResponseprojects(string linkedAt, string projectId, string relativePath, TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseRemoteUrl remoteUrl)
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
        public required TaldeLin.Contracts.Generated.WorkspaceMachinesResponse.WorkspaceMachinesResponseRemoteUrl RemoteUrl { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("linked_at")]
        public required string LinkedAt { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("WorkspaceMachinesResponseprojects");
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
    public partial record WorkspaceMachinesResponseRemoteUrl 
    {
        private System.Collections.Generic.IDictionary<string, object>? _additionalProperties;

        
        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachinesResponseRemoteUrl()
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
            builder.Append("WorkspaceMachinesResponseRemoteUrl");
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

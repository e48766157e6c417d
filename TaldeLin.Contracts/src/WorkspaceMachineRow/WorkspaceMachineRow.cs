namespace TaldeLin.Contracts.Generated.WorkspaceMachineRow
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WorkspaceMachineRow : System.IEquatable<WorkspaceMachineRow>
    {
        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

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
        public required System.Collections.Generic.ICollection<WorkspaceMachineRowprojects> Projects { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("last_seen_at")]
        public required string LastSeenAt { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachineRow(string pK, string sK, string createdAt, string gmail, string lastSeenAt, string machineId, string machineName, string os, System.Collections.Generic.ICollection<WorkspaceMachineRowprojects> projects, string rootPath, string updatedAt)
        {
            PK = pK;
            SK = sK;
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
    }
}

namespace TaldeLin.Contracts.Generated.WorkspaceMachineRow
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WorkspaceMachineRowprojects : System.IEquatable<WorkspaceMachineRowprojects>
    {
        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("relative_path")]
        public required string RelativePath { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("remote_url")]
        public required WorkspaceMachineRowRemoteUrl RemoteUrl { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("linked_at")]
        public required string LinkedAt { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachineRowprojects(string linkedAt, string projectId, string relativePath, WorkspaceMachineRowRemoteUrl remoteUrl)
        {
            ProjectId = projectId;
            RelativePath = relativePath;
            RemoteUrl = remoteUrl;
            LinkedAt = linkedAt;
        }
    }
}

namespace TaldeLin.Contracts.Generated.WorkspaceMachineRow
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WorkspaceMachineRowRemoteUrl : System.IEquatable<WorkspaceMachineRowRemoteUrl>
    {
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        [System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachineRowRemoteUrl()
        {
        }

        [System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); }
            set { _additionalProperties = value; }
        }
    }
}

#pragma warning disable 108

namespace TaldeLin.Contracts.Generated.UpsertWorkspaceMachine {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpsertWorkspaceMachine
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public UpsertWorkspaceMachine(string machineName, string os, System.Collections.Generic.ICollection<UpsertWorkspaceMachineprojects> projects, string rootPath)
        {
            this.MachineName = machineName;
            this.Os = os;
            this.RootPath = rootPath;
            this.Projects = projects;
        }

        [System.Text.Json.Serialization.JsonPropertyName("machine_name")]
        public required string MachineName { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("os")]
        public required string Os { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("root_path")]
        public required string RootPath { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("projects")]
        public System.Collections.Generic.ICollection<UpsertWorkspaceMachineprojects> Projects { get; init; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpsertWorkspaceMachineprojects
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public UpsertWorkspaceMachineprojects(string linkedAt, string projectId, string relativePath, UpsertWorkspaceMachineRemoteUrl remoteUrl)
        {
            this.ProjectId = projectId;
            this.RelativePath = relativePath;
            this.RemoteUrl = remoteUrl;
            this.LinkedAt = linkedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("relative_path")]
        public required string RelativePath { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("remote_url")]
        public required UpsertWorkspaceMachineRemoteUrl RemoteUrl { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("linked_at")]
        public required string LinkedAt { get; init; }

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpsertWorkspaceMachineRemoteUrl
    {
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;

        [System.Text.Json.Serialization.JsonConstructor]
        public UpsertWorkspaceMachineRemoteUrl()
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

#pragma warning restore 108

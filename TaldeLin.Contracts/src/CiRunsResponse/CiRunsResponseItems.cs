namespace TaldeLin.Contracts.Generated.CiRunsResponse
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CiRunsResponseitems
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public CiRunsResponseitems(string actor, string branch, string commitMessage, string commitSha, global::TaldeLin.Contracts.Generated.CiRunConclusion.CiRunConclusion? conclusion, string createdAt, string @event, string htmlUrl, double runId, double runNumber, CiRunsResponseCiRunsResponseitemsStatus status, string updatedAt, string workflowName)
        {
            RunId = runId;
            RunNumber = runNumber;
            WorkflowName = workflowName;
            Status = status;
            Conclusion = conclusion;
            Branch = branch;
            Event = @event;
            CommitSha = commitSha;
            CommitMessage = commitMessage;
            Actor = actor;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
            HtmlUrl = htmlUrl;
        }
    
        /// <summary>
        /// GitHub Actions run ID.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("run_id")]
        public required double RunId { get; init; }
    
        /// <summary>
        /// GitHub Actions run number.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("run_number")]
        public required double RunNumber { get; init; }
    
        /// <summary>
        /// Name of the workflow that triggered the run.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("workflow_name")]
        public required string WorkflowName { get; init; }
    
        /// <summary>
        /// Current execution status.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<CiRunsResponseCiRunsResponseitemsStatus>))]
        [global::System.Text.Json.Serialization.JsonPropertyName("status")]
        public required CiRunsResponseCiRunsResponseitemsStatus Status { get; init; }
    
        /// <summary>
        /// Conclusion of the run. Null when the run is not yet completed.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.CiRunConclusion.CiRunConclusion>))]
        [global::System.Text.Json.Serialization.JsonPropertyName("conclusion")]
        public required global::TaldeLin.Contracts.Generated.CiRunConclusion.CiRunConclusion? Conclusion { get; init; }
    
        /// <summary>
        /// Branch the run was triggered on.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("branch")]
        public required string Branch { get; init; }
    
        /// <summary>
        /// Event that triggered the run (push, pull_request, etc.).
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("event")]
        public required string Event { get; init; }
    
        /// <summary>
        /// Commit SHA the run was triggered on.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("commit_sha")]
        public required string CommitSha { get; init; }
    
        /// <summary>
        /// First line of the commit message.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("commit_message")]
        public required string CommitMessage { get; init; }
    
        /// <summary>
        /// Login of the actor that triggered the run.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("actor")]
        public required string Actor { get; init; }
    
        /// <summary>
        /// ISO 8601 timestamp when the run was created.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        /// <summary>
        /// ISO 8601 timestamp of the last status update.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    
        /// <summary>
        /// GitHub URL to the run.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("html_url")]
        public required string HtmlUrl { get; init; }
    
    
    
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("CiRunsResponseitems");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }
    
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("RunId = ");
            builder.Append(RunId);
            builder.Append(", RunNumber = ");
            builder.Append(RunNumber);
            builder.Append(", WorkflowName = ");
            builder.Append(WorkflowName);
            builder.Append(", Status = ");
            builder.Append(Status);
            builder.Append(", Conclusion = ");
            builder.Append(Conclusion);
            builder.Append(", Branch = ");
            builder.Append(Branch);
            builder.Append(", Event = ");
            builder.Append(Event);
            builder.Append(", CommitSha = ");
            builder.Append(CommitSha);
            builder.Append(", CommitMessage = ");
            builder.Append(CommitMessage);
            builder.Append(", Actor = ");
            builder.Append(Actor);
            builder.Append(", CreatedAt = ");
            builder.Append(CreatedAt);
            builder.Append(", UpdatedAt = ");
            builder.Append(UpdatedAt);
            builder.Append(", HtmlUrl = ");
            builder.Append(HtmlUrl);
            return true;
        }
    }
}

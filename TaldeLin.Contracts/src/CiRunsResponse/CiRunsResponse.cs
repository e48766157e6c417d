namespace TaldeLin.Contracts.Generated.CiRunsResponse
{
    using System = global::System;
    
    /// <summary>
    /// List of GitHub Actions CI workflow runs for a pull-{number}.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CiRunsResponse
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public CiRunsResponse(bool configured, System.Collections.Generic.ICollection<CiRunsResponseitems> items, CiRunsResponseRepo repo)
        {
            Configured = configured;
            Repo = repo;
            Items = items;
        }
    
        /// <summary>
        /// True when the workflow has broadcast at least one ci-run.updated event to this PR.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("configured")]
        public required bool Configured { get; init; }
    
        /// <summary>
        /// Owner+name of the repository whose PR the runs belong to.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("repo")]
        public required CiRunsResponseRepo Repo { get; init; }
    
        /// <summary>
        /// Recently recorded CI workflow runs, ordered by updated_at descending.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("items")]
        public required System.Collections.Generic.ICollection<CiRunsResponseitems> Items { get; init; }
    
    
    
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("CiRunsResponse");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }
    
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("Configured = ");
            builder.Append(Configured);
            builder.Append(", Repo = ");
            builder.Append(Repo);
            builder.Append(", Items = ");
            builder.Append(Items);
            return true;
        }
    }
}

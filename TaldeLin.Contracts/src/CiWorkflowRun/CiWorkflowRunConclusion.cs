namespace TaldeLin.Contracts.Generated.CiWorkflowRun
{
    using System = global::System;
    
    /// <summary>
    /// Conclusion of the run. Null when the run is not yet completed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CiWorkflowRunConclusion
    {
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;
    
        [global::System.Text.Json.Serialization.JsonConstructor]
        public CiWorkflowRunConclusion()
        {
        }
    
        [global::System.Text.Json.Serialization.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); }
            set { _additionalProperties = value; }
        }
    
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("CiWorkflowRunConclusion");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }
    
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("AdditionalProperties = ");
            builder.Append(AdditionalProperties);
            return true;
        }
    }
}

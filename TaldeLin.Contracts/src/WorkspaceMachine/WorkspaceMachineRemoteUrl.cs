namespace TaldeLin.Contracts.Generated.WorkspaceMachine {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WorkspaceMachineRemoteUrl
    {
        private global::System.Collections.Generic.IDictionary<string, object> _additionalProperties;
    
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WorkspaceMachineRemoteUrl()
        {
        }
    
        [global::System.Text.Json.Serialization.JsonExtensionData]
        public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get => _additionalProperties ?? (_additionalProperties = new global::System.Collections.Generic.Dictionary<string, object>());
            set => _additionalProperties = value;
        }
    }
}

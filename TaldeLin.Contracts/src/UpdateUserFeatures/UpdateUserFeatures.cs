namespace TaldeLin.Contracts.Generated.UpdateUserFeatures
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateUserFeatures : System.IEquatable<UpdateUserFeatures>
    {
        private readonly System.Nullable<bool> _launcher;
        private readonly System.Nullable<bool> _git;
        private readonly System.Nullable<bool> _cicd;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateUserFeatures(System.Nullable<bool> cicd, System.Nullable<bool> git, System.Nullable<bool> launcher)
        {
            Launcher = launcher;
            Git = git;
            Cicd = cicd;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("launcher")]
        public System.Nullable<bool> Launcher
        {
            get
            {
                return _launcher;
            }
            init
            {
                _launcher = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("git")]
        public System.Nullable<bool> Git
        {
            get
            {
                return _git;
            }
            init
            {
                _git = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("cicd")]
        public System.Nullable<bool> Cicd
        {
            get
            {
                return _cicd;
            }
            init
            {
                _cicd = value;
            }
        }
    }
}

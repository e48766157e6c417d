namespace TaldeLin.Contracts.Generated.UpdateProjectDesignation
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateProjectDesignation : System.IEquatable<UpdateProjectDesignation>
    {
        private readonly string _name;
        
        private readonly string _rankId;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateProjectDesignation(string name, string rankId)
        {
            Name = name;
            RankId = rankId;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            init
            {
                _name = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("rank_id")]
        public string RankId
        {
            get
            {
                return _rankId;
            }
            init
            {
                _rankId = value;
            }
        }
    }
}

namespace TaldeLin.Contracts.Generated.UpdateProjectRank
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateProjectRank : System.IEquatable<UpdateProjectRank>
    {
        private readonly string _name;
        
        private readonly System.Nullable<long> _sortOrder;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateProjectRank(string name, System.Nullable<long> sortOrder)
        {
            Name = name;
            SortOrder = sortOrder;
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
        
        [System.Text.Json.Serialization.JsonPropertyName("sort_order")]
        public System.Nullable<long> SortOrder
        {
            get
            {
                return _sortOrder;
            }
            init
            {
                _sortOrder = value;
            }
        }
    }
}

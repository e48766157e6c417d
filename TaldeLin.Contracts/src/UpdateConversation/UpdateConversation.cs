namespace TaldeLin.Contracts.Generated.UpdateConversation
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateConversation : System.IEquatable<UpdateConversation>
    {
        private readonly string _name;
        
        private readonly string _photoUrl;
        
        private readonly string _description;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateConversation(string description, string name, string photoUrl)
        {
            Name = name;
            PhotoUrl = photoUrl;
            Description = description;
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
        
        [System.Text.Json.Serialization.JsonPropertyName("photo_url")]
        public string PhotoUrl
        {
            get
            {
                return _photoUrl;
            }
            init
            {
                _photoUrl = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description
        {
            get
            {
                return _description;
            }
            init
            {
                _description = value;
            }
        }
    }
}

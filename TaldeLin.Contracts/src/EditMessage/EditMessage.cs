namespace TaldeLin.Contracts.Generated.EditMessage {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record EditMessage
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public EditMessage(string body, System.Collections.Generic.ICollection<EditMessagementions> mentions)
        {
            Body = body;
            Mentions = mentions;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("mentions")]
        public System.Collections.Generic.ICollection<EditMessagementions> Mentions { get; init; }
    }
}

using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.MuteConversation
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record MuteConversation 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public MuteConversation(bool muted)
        {
            Muted = muted;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("muted")]
        public required bool Muted { get; init; }
    
    }
}

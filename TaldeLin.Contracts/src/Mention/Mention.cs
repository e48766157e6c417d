using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.Mention
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Mention 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Mention(string gmail, long length, string name, long start)
        {
            Gmail = gmail;
            Name = name;
            Start = start;
            Length = length;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("start")]
        public required long Start { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("length")]
        public required long Length { get; init; }
    
    }
}

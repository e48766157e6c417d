#nullable enable

namespace TaldeLin.Contracts.Generated.ChatContactProject
{
    #pragma warning disable // Disable all warnings
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatContactProject : System.IEquatable<ChatContactProject>
    {
    
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatContactProject(string logoUrl, string name, string projectId)
        {
            ProjectId = projectId;
            Name = name;
            LogoUrl = logoUrl;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("logo_url")]
        public string LogoUrl { get; init; }
    }

}

#pragma warning restore // Enable all warnings
#nullable restore

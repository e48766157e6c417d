#nullable enable

namespace TaldeLin.Contracts.Generated.ChatContact
{
    #pragma warning disable // Disable all warnings
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatContact : System.IEquatable<ChatContact>
    {
    
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatContact(string avatarUrl, string designation, string gmail, string name, System.Collections.Generic.ICollection<ChatContactprojects> projects)
        {
            Gmail = gmail;
            Name = name;
            AvatarUrl = avatarUrl;
            Designation = designation;
            Projects = projects;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("designation")]
        public string Designation { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("projects")]
        public required System.Collections.Generic.ICollection<ChatContactprojects> Projects { get; init; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ChatContactprojects : System.IEquatable<ChatContactprojects>
    {
    
        [System.Text.Json.Serialization.JsonConstructor]
        public ChatContactprojects(string logoUrl, string name, string projectId)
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

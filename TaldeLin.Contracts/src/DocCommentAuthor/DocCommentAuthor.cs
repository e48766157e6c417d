#nullable enable

namespace TaldeLin.Contracts.Generated.DocCommentAuthor
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record DocCommentAuthor {
        
        private readonly string _gmail;
        private readonly string _name;
        private readonly string? _avatarUrl;
        
      [System.Text.Json.Serialization.JsonConstructor]
      public DocCommentAuthor(string avatarUrl, string gmail, string name)
      {
            Gmail = gmail;
            Name = name;
            AvatarUrl = avatarUrl;
      }
      
      [System.Text.Json.Serialization.JsonPropertyName("gmail")]
      public required string Gmail { get => _gmail; init => _gmail = value; }

      [System.Text.Json.Serialization.JsonPropertyName("name")]
      public required string Name { get => _name; init => _name = value; }

      [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
      public string? AvatarUrl { get => _avatarUrl; init => _avatarUrl = value; }
    }
}

#nullable restore

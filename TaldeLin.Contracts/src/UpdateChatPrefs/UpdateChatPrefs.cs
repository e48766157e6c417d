namespace TaldeLin.Contracts.Generated.UpdateChatPrefs
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateChatPrefs : System.IEquatable<UpdateChatPrefs>
    {
        private readonly System.Nullable<bool> _lastSeenVisible;
        private readonly System.Nullable<bool> _soundEnabled;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateChatPrefs(System.Nullable<bool> lastSeenVisible, System.Nullable<bool> soundEnabled)
        {
            LastSeenVisible = lastSeenVisible;
            SoundEnabled = soundEnabled;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("last_seen_visible")]
        public System.Nullable<bool> LastSeenVisible
        {
            get
            {
                return _lastSeenVisible;
            }
            init
            {
                _lastSeenVisible = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("sound_enabled")]
        public System.Nullable<bool> SoundEnabled
        {
            get
            {
                return _soundEnabled;
            }
            init
            {
                _soundEnabled = value;
            }
        }
    }
}

/*
 * Carries a user's two chat flags, whether last-seen is visible and whether sound is on, as a
 * record that System.Text.Json reads and writes under snake_case names.
 */
namespace TaldeLin.Contracts.Generated.ChatPrefs
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated from JSON Schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ChatPrefs : System.IEquatable<ChatPrefs>
    {
        /// <summary>
        /// Value equality on this record compares both flags, so two instances with the same
        /// settings are equal.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ChatPrefs(bool lastSeenVisible, bool soundEnabled)
        {
            LastSeenVisible = lastSeenVisible;
            SoundEnabled = soundEnabled;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("last_seen_visible")]
        public required bool LastSeenVisible { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sound_enabled")]
        public required bool SoundEnabled { get; init; }

        #pragma warning restore  // Enable all warnings
    }
}

/*
 * Carries the same two chat flags as ChatPrefs, under the same JSON names, plus PK, SK and
 * entityType members. System.Text.Json reads and writes it as a record.
 */
namespace TaldeLin.Contracts.Generated.ChatPrefsItem
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Generated from JSON Schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record ChatPrefsItem : System.IEquatable<ChatPrefsItem>
    {
        /// <summary>
        /// Constructor parameters bind to properties by name regardless of case, so pK feeds PK and
        /// sK feeds SK. Renaming a parameter without its property stops it binding.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ChatPrefsItem(string pK, string sK, string entityType, bool lastSeenVisible, bool soundEnabled)
        {
            PK = pK;
            SK = sK;
            EntityType = entityType;
            LastSeenVisible = lastSeenVisible;
            SoundEnabled = soundEnabled;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        /// <summary>
        /// entityType keeps a camelCase JSON name, while the two flags below use snake_case.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("entityType")]
        public required string EntityType { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("last_seen_visible")]
        public required bool LastSeenVisible { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sound_enabled")]
        public required bool SoundEnabled { get; init; }

        #pragma warning restore  // Enable all warnings
    }
}

/*
 * Carries one notification state row: a PK and SK key pair, an unread count, and a last read time
 * kept as text. System.Text.Json builds it through the constructor and matches each parameter to
 * its property by name regardless of case, so pK fills PK.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.NotificationStateItem
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record NotificationStateItem 
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public NotificationStateItem(string pK, string sK, string lastReadAt, long unreadCount)
        {
            PK = pK;
            SK = sK;
            UnreadCount = unreadCount;
            LastReadAt = lastReadAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("unread_count")]
        public required long UnreadCount { get; init; }

        /// <summary>
        /// This property is not required, so JSON without last_read_at still deserializes and
        /// leaves it null, while a missing required field throws.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("last_read_at")]
        public string LastReadAt { get; init; }
    }
}

/*
 * Defines the outer record of a WebSocket chat frame, pairing a type string and numeric ts with a
 * payload record that holds the conversation id and the message.
 */
#pragma warning disable // Disable all warnings

#nullable enable
namespace TaldeLin.Contracts.Generated.WsChatFrame {
    using System = global::System;
    
    /// <summary>
    /// WebSocket 채팅 프레임 — type, payload, ts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record WsChatFrame
    {
        /// <summary>
        /// The deserializer fills the properties through this constructor, but the constructor does
        /// not mark required members as set, so code calling it directly must also give Type,
        /// Payload and Ts in an object initializer.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsChatFrame(WsChatFramePayload payload, long ts, string type)
        {
            Type = type;
            Payload = payload;
            Ts = ts;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("type")]
        public required string Type { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("payload")]
        public required WsChatFramePayload Payload { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("ts")]
        public required long Ts { get; init; }
    }
}

#pragma warning restore // Restore warnings

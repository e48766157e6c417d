/*
 * Models an event message with an enum event kind, a project id, an actor_gmail string, a string
 * timestamp and a payload that can have any JSON shape. System.Text.Json reads it through the
 * attributed constructor and maps each property to its snake_case key. Every property is required,
 * so a JSON object missing any of the five keys fails to deserialize. The time value is kept as
 * text and is not parsed or checked here.
 */
#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
#pragma warning disable CS8767 // Nullability of reference types in type of parameter 'error' of 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs error)' doesn't match the implicitly implemented member 'bool JsonSchemaJsonConverter<T>.HandleJsonSerializerError(ExceptionEventArgs? error)' due to differences in the nullability of reference types.

namespace TaldeLin.Contracts.Generated.WsMessage
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record WsMessage
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public WsMessage(string actorGmail, WsMessageWsMessageEvent @event, object payload, string projectId, string timestamp)
        {
            this.Event = @event;
            this.ProjectId = projectId;
            this.Payload = payload;
            this.ActorGmail = actorGmail;
            this.Timestamp = timestamp;
        }
        
        /// <summary>
        /// The generic string enum converter writes the member name and reads names without regard
        /// to case. Under its defaults it also accepts integer values, and a name that matches no
        /// member throws.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("event")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<WsMessageWsMessageEvent>))]
        public required WsMessageWsMessageEvent Event { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
        
        /// <summary>
        /// Reading produces a JsonElement, and writing serializes the assigned value by its runtime
        /// type.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("payload")]
        public required object Payload { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("actor_gmail")]
        public required string ActorGmail { get; init; }
        
        /// <summary>
        /// Stored exactly as the JSON string, so any date format is neither checked nor converted.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("timestamp")]
        public required string Timestamp { get; init; }
    }


}

#pragma warning restore 8765
#pragma warning restore 8767
#pragma warning restore 8625
#pragma warning restore 8618
#pragma warning restore 8603
#pragma warning restore  // Restore all warnings

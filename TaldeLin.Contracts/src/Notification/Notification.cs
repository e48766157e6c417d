using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.Notification
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Notification 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public Notification(string actorGmail, string actorName, string body, NotificationNotificationCategory category, string createdAt, string entityId, NotificationNotificationEntityKind entityKind, string href, string notificationId, string projectId, string projectName, bool read, string readAt, NotificationNotificationSection section, string title, NotificationNotificationType type)
        {
            NotificationId = notificationId;
            Type = type;
            Section = section;
            Category = category;
            ActorGmail = actorGmail;
            ActorName = actorName;
            EntityKind = entityKind;
            EntityId = entityId;
            ProjectId = projectId;
            ProjectName = projectName;
            Title = title;
            Body = body;
            Href = href;
            Read = read;
            ReadAt = readAt;
            CreatedAt = createdAt;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("notification_id")]
        public required string NotificationId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<NotificationNotificationType>))]
        public required NotificationNotificationType Type { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("section")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<NotificationNotificationSection>))]
        public required NotificationNotificationSection Section { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("category")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<NotificationNotificationCategory>))]
        public required NotificationNotificationCategory Category { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("actor_gmail")]
        public string ActorGmail { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("actor_name")]
        public string ActorName { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("entity_kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<NotificationNotificationEntityKind>))]
        public required NotificationNotificationEntityKind EntityKind { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("entity_id")]
        public required string EntityId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public string ProjectId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("project_name")]
        public string ProjectName { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("body")]
        public string Body { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("href")]
        public required string Href { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("read")]
        public required bool Read { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("read_at")]
        public string ReadAt { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
    }
}

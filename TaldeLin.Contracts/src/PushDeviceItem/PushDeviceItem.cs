/*
 * Holds one stored push-notification device record as ten JSON fields, read and written by
 * System.Text.Json through the annotated constructor, which copies each argument into the matching
 * init-only property. Every property except DeviceName and AppVersion is marked required, so C#
 * code calling the constructor must still set those eight in an object initializer, since the
 * constructor has no SetsRequiredMembers attribute.
 */
namespace TaldeLin.Contracts.Generated.PushDeviceItem;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record PushDeviceItem
{
    /// <summary>
    /// The serializer binds each parameter to the property of the same name ignoring case (pK to
    /// PK, appVersion to AppVersion) and reads it under that property's JSON name, and a field
    /// absent from the JSON arrives as its default, null for strings.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructor]
    public PushDeviceItem(
        string pK,
        string sK,
        string appVersion,
        string createdAt,
        string deviceName,
        string entityType,
        string gmail,
        string lastSeenAt,
        PushDeviceItemPushDeviceItemPlatform platform,
        string token)
    {
        this.PK = pK;
        this.SK = sK;
        this.EntityType = entityType;
        this.Gmail = gmail;
        this.Token = token;
        this.Platform = platform;
        this.DeviceName = deviceName;
        this.AppVersion = appVersion;
        this.CreatedAt = createdAt;
        this.LastSeenAt = lastSeenAt;
    
    }
    
    [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
    public required string PK { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
    public required string SK { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("entityType")]
    public required string EntityType { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
    public required string Gmail { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("token")]
    public required string Token { get; init; }

    /// <summary>
    /// Written as the enum member name, and read back by name case-insensitively and, by default,
    /// from integers too.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("platform")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<PushDeviceItemPushDeviceItemPlatform>))]
    public required PushDeviceItemPushDeviceItemPlatform Platform { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("device_name")]
    public string DeviceName { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("app_version")]
    public string AppVersion { get; init; }

    /// <summary>
    /// Timestamps stay plain strings with no format check, so any text is accepted.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
    public required string CreatedAt { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("last_seen_at")]
    public required string LastSeenAt { get; init; }
}


namespace TaldeLin.Contracts.Generated.PushDevice
{
    /// <summary>
    /// PushDevice
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PushDevice 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public PushDevice(string appVersion, string createdAt, string deviceName, string lastSeenAt, PushDevicePushDevicePlatform platform, string token)
        {
            Token = token;
            Platform = platform;
            DeviceName = deviceName;
            AppVersion = appVersion;
            CreatedAt = createdAt;
            LastSeenAt = lastSeenAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("token")]
        public required string Token { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("platform")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<PushDevicePushDevicePlatform>))]
        public required PushDevicePushDevicePlatform Platform { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("device_name")]
        public string DeviceName { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("app_version")]
        public string AppVersion { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("last_seen_at")]
        public required string LastSeenAt { get; init; }
    }
}

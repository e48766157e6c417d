/*
 * Describes a device asking to be registered for push notifications, using the same token,
 * platform, device_name and app_version JSON names that PushDeviceItem stores, but with no keys or
 * timestamps.
 */
namespace TaldeLin.Contracts.Generated.RegisterPushDevice;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record RegisterPushDevice
{
    /// <summary>
    /// Only token and platform are required, so device_name and app_version may be left out of the
    /// JSON, leaving those properties null.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructor]
    public RegisterPushDevice(
        string appVersion,
        string deviceName,
        RegisterPushDeviceRegisterPushDevicePlatform platform,
        string token)
    {
        this.Token = token;
        this.Platform = platform;
        this.DeviceName = deviceName;
        this.AppVersion = appVersion;
    
    }
    
    [global::System.Text.Json.Serialization.JsonPropertyName("token")]
    public required string Token { get; init; }

    /// <summary>
    /// This platform enum is a separate type from the one on PushDeviceItem, so values must be
    /// converted between them when a registration becomes a stored record.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("platform")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<RegisterPushDeviceRegisterPushDevicePlatform>))]
    public required RegisterPushDeviceRegisterPushDevicePlatform Platform { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("device_name")]
    public string DeviceName { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("app_version")]
    public string AppVersion { get; init; }
}

using System.Text.Json.Serialization;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Type for: VIEW | EDIT
/// </summary>
public enum FileEveryoneLevel
{
    /// <summary>
    /// The wire carries the string name, so reordering members leaves payloads unchanged.
    /// </summary>
    [JsonStringEnumMemberName("VIEW")]
    View = 0,
    [JsonStringEnumMemberName("EDIT")]
    Edit = 1
}

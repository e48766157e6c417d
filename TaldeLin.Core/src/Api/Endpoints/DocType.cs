using System.Text.Json.Serialization;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Type for: FOLDER | PAGE
/// </summary>
public enum DocType
{
    /// <summary>
    /// Serialized by the JSON name, so renaming a member leaves the wire format unchanged.
    /// </summary>
    [JsonStringEnumMemberName("FOLDER")]
    Folder = 0,
    [JsonStringEnumMemberName("PAGE")]
    Page = 1
}

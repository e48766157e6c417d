using System.Text.Json.Serialization;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>
/// Type for: DRAFT | PUBLISHED
/// </summary>
public enum DocStatus
{
    /// <summary>
    /// The JSON name sets the wire value; the numeric value is never sent.
    /// </summary>
    [JsonStringEnumMemberName("DRAFT")]
    Draft = 0,
    [JsonStringEnumMemberName("PUBLISHED")]
    Published = 1
}

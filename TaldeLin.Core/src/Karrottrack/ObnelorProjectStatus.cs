/*
 * Three project states, each pinned to an explicit integer value.
 */
namespace TaldeLin.Core.Karrottrack;

public enum ObnelorProjectStatus
{
    Live = 0,
    InDevelopment = 1,
    Planned = 2
}

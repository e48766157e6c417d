/*
 * Declares a contract exposing extra properties as a string-keyed object map.
 */
namespace TaldeLin.Contracts.Json
{
    public interface IRawStringWrapper
    {
        System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; }
    }
}

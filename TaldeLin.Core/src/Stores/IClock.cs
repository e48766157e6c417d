/*
 * Exposes the current UTC time through a single replaceable property.
 */
namespace TaldeLin.Core.Stores;

public interface IClock
{
    DateTimeOffset UtcNow { get; }
}

namespace TaldeLin.Core.Stores;

/// <summary>
/// Writes the stores' versioned JSON envelopes under the app data root. Registered by AddTaldeLinStores; nothing in the library reads it yet.
/// </summary>
public sealed class DesktopJsonFileStorage
{
}

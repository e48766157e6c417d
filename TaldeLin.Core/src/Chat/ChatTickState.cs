namespace TaldeLin.Core.Chat;

/// <summary>Message delivery tick state.</summary>
public enum ChatTickState
{
    /// <summary>
    /// Members are listed in delivery order, so Sent is the default value.
    /// </summary>
    Sent,
    Delivered,
    Read
}

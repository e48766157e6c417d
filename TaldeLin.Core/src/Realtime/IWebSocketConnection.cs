using System.Net.WebSockets;

namespace TaldeLin.Core.Realtime;

// Narrow contract over ClientWebSocket. The connection only sees strings; message serialization happens in the caller.
public interface IWebSocketConnection : IDisposable
{
    /// <summary>
    /// Mirrors the WebSocketState of the underlying ClientWebSocket connection.
    /// </summary>
    WebSocketState State { get; }

    /// <summary>
    /// A connection carries strings only, and message serialization is the caller's job.
    /// </summary>
    Task ConnectAsync(Uri uri, CancellationToken cancellationToken);
    Task SendAsync(string message, CancellationToken cancellationToken = default);

    // Reads one text frame and returns it. Close frames are surfaced as null so the caller can break gracefully.
    Task<string?> ReceiveMessageAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Closes the connection from this side; a close frame from the peer comes back as null from
    /// ReceiveMessageAsync instead.
    /// </summary>
    Task CloseAsync(CancellationToken cancellationToken = default);
}

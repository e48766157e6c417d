/*
 * Wraps a ClientWebSocket behind IWebSocketConnection and exchanges whole UTF-8 text messages.
 * Each instance owns one socket: connect it, then send and receive, then close and dispose it.
 * Receiving turns a close frame or any receive failure into null instead of an exception, so
 * callers can read null as the end of the connection.
 */
using System.Net.WebSockets;
using System.Text;

namespace TaldeLin.Core.Realtime;

public sealed class SystemWebSocketConnection : IWebSocketConnection
{
    private readonly ClientWebSocket _socket = new();

    public WebSocketState State => _socket.State;

    public Task ConnectAsync(Uri uri, CancellationToken cancellationToken) => _socket.ConnectAsync(uri, cancellationToken);

    public async Task SendAsync(string message, CancellationToken cancellationToken)
    {
        var buffer = Encoding.UTF8.GetBytes(message);
        await _socket.SendAsync(buffer, WebSocketMessageType.Text, endOfMessage: true, cancellationToken).ConfigureAwait(false);
    }

    public async Task<string?> ReceiveMessageAsync(CancellationToken cancellationToken)
    {
        // Fragments are read 8192 bytes at a time and joined in the stream until EndOfMessage. For
        // example, a 20000-byte message takes three reads of 8192, 8192 and 3616 bytes.
        var buffer = new byte[8192];
        using var stream = new MemoryStream();
        try
        {
            WebSocketReceiveResult result;
            do
            {
                result = await _socket.ReceiveAsync(buffer, cancellationToken).ConfigureAwait(false);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    // A close frame returns null even when earlier fragments are already buffered.
                    return null;
                }
                stream.Write(buffer, 0, result.Count);
            }
            while (!result.EndOfMessage);
        }
        catch (Exception)
        {
            // Cancellation and socket errors are swallowed here and look the same as a close.
            return null;
        }

        // Decoding runs once on the joined bytes, so a multi-byte character split across frames
        // still decodes correctly.
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    public async Task CloseAsync(CancellationToken cancellationToken)
    {
        // Only an Open socket gets a close handshake; in any other state the method just returns.
        if (_socket.State == WebSocketState.Open)
        {
            try
            {
                await _socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // 소켓 종료 경로에서는 실패해도 계속 진행합니다.
            }
        }
    }

    public void Dispose()
    {
        _socket.Dispose();
    }
}

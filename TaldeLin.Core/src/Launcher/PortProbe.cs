using System.Net;
using System.Net.Sockets;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Tells whether something accepts TCP connections on a local port (IPv4, then IPv6 loopback).
/// </summary>
public sealed class PortProbe
{
    private static readonly TimeSpan ConnectTimeout = TimeSpan.FromMilliseconds(750);

    /// <summary>True when a loopback connect succeeds; throws only when <paramref name="ct"/> is cancelled.</summary>
    public async Task<bool> ProbeAsync(int port, CancellationToken ct = default)
    {
        if (port is < IPEndPoint.MinPort or > IPEndPoint.MaxPort)
        {
            return false;
        }

        foreach (var address in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
        {
            ct.ThrowIfCancellationRequested();
            using var timeout = CancellationTokenSource.CreateLinkedTokenSource(ct);
            timeout.CancelAfter(ConnectTimeout);
            try
            {
                using var client = new TcpClient(address.AddressFamily);
                await client.ConnectAsync(address, port, timeout.Token).ConfigureAwait(false);
                return true;
            }
            catch (OperationCanceledException) when (!ct.IsCancellationRequested)
            {
            }
            catch (SocketException)
            {
            }
        }

        ct.ThrowIfCancellationRequested();
        return false;
    }
}

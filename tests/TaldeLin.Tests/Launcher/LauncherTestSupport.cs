/*
 * Shared helpers for launcher tests. TempRoot gives each test a disposable root directory and a
 * PathSafety bound to it. RecordingSink queues every log and status event for later assertions.
 * Proc reads Linux /proc to find child processes and dead or zombie ones, picks free TCP ports,
 * and polls a condition until it holds or times out.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using TaldeLin.Core.Launcher;

namespace TaldeLin.Tests.Launcher;

/// <summary>A temp launcher root, removed on dispose.</summary>
internal sealed class TempRoot : IDisposable
{
    public string Path { get; } = Directory.CreateTempSubdirectory("taldelin-launcher-").FullName;

    /// <summary>
    /// A new PathSafety is built on each access, always over the same root path.
    /// </summary>
    public PathSafety Safety => new(Path);

    public string Dir(string rel) => Directory.CreateDirectory(System.IO.Path.Combine(Path, rel)).FullName;

    public void Dispose() => Directory.Delete(Path, recursive: true);
}

internal sealed class RecordingSink : ILauncherEventSink
{
    /// <summary>
    /// Concurrent queues let a test enumerate events while more are still being added.
    /// </summary>
    public ConcurrentQueue<(string Id, string Stream, string Text)> Logs { get; } = new();
    public ConcurrentQueue<(string Id, ServiceStatus Status, long? StartedAtMs)> Statuses { get; } = new();

    public void OnLog(string serviceId, string stream, string text) => Logs.Enqueue((serviceId, stream, text));

    public void OnStatus(string serviceId, ServiceStatus status, long? startedAtMs) =>
        Statuses.Enqueue((serviceId, status, startedAtMs));
}

internal static class Proc
{
    public static int FreePort()
    {
        // Binding port 0 lets the OS pick a free port. It is released before return, so the number
        // is only likely to be free when the test uses it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Gone, or a zombie (killed children may never be reaped on this machine).</summary>
    public static bool IsDead(int pid)
    {
        var state = State(pid);
        // A null state means the stat file could not be read, which is taken as gone. 'Z' is a
        // zombie and 'X' is dead.
        return state is null or 'Z' or 'X';
    }

    public static IReadOnlyList<int> ChildrenOf(int pid) =>
        Directory.EnumerateDirectories("/proc")
            .Select(d => int.TryParse(System.IO.Path.GetFileName(d), out var p) ? p : 0)
            .Where(p => p > 0 && ParentOf(p) == pid)
            .ToList();

    public static async Task<bool> Until(Func<bool> condition, int timeoutMs = 30000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        // The condition is checked at least once, even with a zero timeout, and then every 100 ms
        // until the deadline passes.
        while (!condition())
        {
            if (DateTime.UtcNow > deadline)
            {
                return false;
            }
            await Task.Delay(100);
        }
        return true;
    }

    private static string[]? StatFields(int pid)
    {
        try
        {
            var stat = File.ReadAllText($"/proc/{pid}/stat");
            // The command name in parentheses may contain spaces or ')', so fields are taken after
            // the last ')' and its following space. Field 0 is the state letter and field 1 is the
            // parent pid.
            return stat[(stat.LastIndexOf(')') + 2)..].Split(' ');
        }
        catch (IOException)
        {
            // A vanished pid's stat file raises an IOException subtype, which becomes null (no
            // process).
            return null;
        }
    }

    private static char? State(int pid) => StatFields(pid)?[0][0];

    private static int? ParentOf(int pid) => StatFields(pid) is { } f ? int.Parse(f[1]) : null;
}

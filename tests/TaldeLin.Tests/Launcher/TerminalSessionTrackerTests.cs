/*
 * Tests TerminalSessionTracker with a real port probe and a clock that the test advances by hand.
 * A slot stays while its port answers and is pruned once the port stops answering. A slot never
 * seen live survives until the startup grace has passed. An adopted shell is killed on stop only
 * while its recorded start time matches the live process. A slot reopened during a probe or shell
 * scan is not dropped by the older operation.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using TaldeLin.Core.Launcher;

namespace TaldeLin.Tests.Launcher;

public sealed class TerminalSessionTrackerTests
{
    /// <summary>
    /// The fake clock is in milliseconds. Tests add to it to cross StartupGrace without waiting.
    /// </summary>
    private long _now = 1_000_000;

    private TerminalSessionTracker Tracker(ITerminalShellLocator? locator = null) =>
        new(new PortProbe().ProbeAsync, () => _now, locator: locator);

    private sealed class FixedLocator(params TerminalShellProcess[] shells) : ITerminalShellLocator
    {
        public Task<IReadOnlyList<TerminalShellProcess>> FindAsync(CancellationToken ct = default) =>
            Task.FromResult<IReadOnlyList<TerminalShellProcess>>(shells);
    }

    private sealed class ScanHook(Action duringScan) : ITerminalShellLocator
    {
        public Task<IReadOnlyList<TerminalShellProcess>> FindAsync(CancellationToken ct = default)
        {
            duringScan();
            return Task.FromResult<IReadOnlyList<TerminalShellProcess>>([]);
        }
    }

    [Fact]
    public async Task Keeps_a_terminal_while_its_port_answers_and_prunes_it_after()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var tracker = Tracker();
        tracker.MarkOpened("web", "win", "Web", port);

        // The port answers on the first prune, so the slot is marked as ever seen live.
        Assert.True(await tracker.PruneAsync());
        Assert.True(tracker.Get("web")!.EverSeenLive);

        listener.Stop();
        // Once the listener stops, a slot that was live before is removed on the next prune, with
        // no grace.
        Assert.True(await tracker.PruneAsync());
        Assert.False(tracker.IsOpen("web"));
    }

    [Fact]
    public async Task A_terminal_never_seen_live_keeps_its_slot_for_the_startup_grace()
    {
        var tracker = Tracker();
        tracker.MarkOpened("api", "win", "Api", Proc.FreePort());
        tracker.MarkOpened("shell", "win", "Shell", null);

        // Neither port answers. api was never live, and shell has no port, so nothing is pruned
        // before the grace ends.
        Assert.False(await tracker.PruneAsync());
        _now += (long)TerminalSessionTracker.StartupGrace.TotalMilliseconds;
        // After exactly StartupGrace, api is pruned, while shell, which has no port to probe,
        // stays.
        Assert.True(await tracker.PruneAsync());
        Assert.Equal(["shell"], tracker.All().Select(s => s.ServiceId));
    }

    [Fact]
    public async Task A_relaunch_while_the_old_terminal_is_probed_keeps_the_new_slot()
    {
        var relaunch = false;
        TerminalSessionTracker tracker = null!;
        // On the second prune the probe reopens the slot and then reports the port dead. The
        // reopened slot must survive that stale result.
        tracker = new TerminalSessionTracker((_, _) =>
        {
            if (relaunch)
                tracker.MarkOpened("web", "win", "Web", 1);
            return Task.FromResult(!relaunch);
        }, () => _now);
        tracker.MarkOpened("web", "win", "Web", 1);
        Assert.True(await tracker.PruneAsync());

        relaunch = true;
        await tracker.PruneAsync();

        Assert.True(tracker.IsOpen("web"));
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(60, false)]
    public async Task Stop_kills_an_adopted_shell_only_while_it_is_the_same_process(int startDriftSeconds, bool killed)
    {
        using var shell = Process.Start("bash", ["-c", "sleep 300 # /run/web.cmd"]);
        // A drift of 60 seconds moves the recorded start time a minute off the real one. Stop must
        // then treat it as a different process and leave it alive.
        var startedAt = shell.StartTime.ToUniversalTime().AddSeconds(startDriftSeconds);
        // The locator's command line spells the script path in upper case, and adoption still
        // matches it.
        var tracker = Tracker(new FixedLocator(new TerminalShellProcess(shell.Id, startedAt, "bash -c /RUN/web.cmd")));
        try
        {
            Assert.Equal(1, await tracker.AdoptAsync([("web", "win", "Web", null, "/run/web.cmd")]));
            Assert.Equal(shell.Id, tracker.Get("web")!.ShellPid);

            Assert.Equal(killed, await tracker.StopAsync("web"));

            Assert.False(tracker.IsOpen("web"));
            // The shell exits within 10 s only in the case where it was killed.
            Assert.Equal(killed, shell.WaitForExit(10000));
        }
        finally
        {
            // The sleep is always killed at the end, including in the drift case where the tracker
            // left it running.
            shell.Kill(entireProcessTree: true);
        }
    }

    [Fact]
    public async Task A_relaunch_while_stop_scans_for_the_shell_keeps_the_new_slot()
    {
        TerminalSessionTracker tracker = null!;
        tracker = Tracker(new ScanHook(() =>
        {
            // The hook runs during stop's shell scan. It moves the clock forward and reopens the
            // slot, so stop returns false and the newer slot stays open.
            _now += 1000;
            tracker.MarkOpened("web", "win", "Web", null, "/run/web.cmd");
        }));
        tracker.MarkOpened("web", "win", "Web", null, "/run/web.cmd");

        Assert.False(await tracker.StopAsync("web"));

        Assert.True(tracker.IsOpen("web"));
    }

    [Fact]
    public async Task Stop_without_a_known_shell_only_drops_the_slot()
    {
        var tracker = Tracker();
        tracker.MarkOpened("web", "win", "Web", null, "/run/web.cmd");

        // With no shell pid recorded and none found by the locator, stop returns false but still
        // removes the slot.
        Assert.False(await tracker.StopAsync("web"));
        Assert.False(tracker.IsOpen("web"));
    }
}

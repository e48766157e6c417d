using System.Collections.Concurrent;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Tracks the cmd.exe session hosting each launched service.
///
/// <para>Two liveness proofs are kept deliberately distinct:</para>
/// <list type="bullet">
///   <item><description><see cref="PruneAsync"/> — for entries without a shell PID, the <b>port</b>
///   answers.</description></item>
///   <item><description><see cref="StopAsync"/> — the recorded PID still runs the <i>same</i> process
///   (<see cref="TaldeLin.Core.Launcher.IRunningProcessInspector"/>). A PID alone is not an identity;
///   killing one without this check could kill an unrelated process.</description></item>
/// </list>
/// </summary>
public sealed class TerminalSessionTracker
{
    /// <summary>How long a fresh terminal owns its slot before the first probe counts as "never launched".</summary>
    public static readonly TimeSpan StartupGrace = TimeSpan.FromSeconds(90);

    /// <summary>
    /// Allowed gap between the recorded shell start time and the live PID's: both are sampled
    /// independently, but they observe the same process.
    /// </summary>
    public static readonly TimeSpan IdentityTolerance = TimeSpan.FromSeconds(2);

    private readonly Func<int, CancellationToken, Task<bool>> _probe;
    private readonly Func<long> _nowMs;
    private readonly IRunningProcessInspector _inspector;
    private readonly ITerminalShellLocator _locator;
    private readonly IProcessTreeKiller _killer;
    private readonly ConcurrentDictionary<string, TerminalSession> _sessions = new();

    public TerminalSessionTracker(
        Func<int, CancellationToken, Task<bool>> probe,
        Func<long> nowMs,
        IRunningProcessInspector? inspector = null,
        ITerminalShellLocator? locator = null,
        IProcessTreeKiller? killer = null)
    {
        _probe = probe;
        _nowMs = nowMs;
        _inspector = inspector ?? new SystemRunningProcessInspector();
        _locator = locator ?? new NullTerminalShellLocator();
        // The killer follows the host platform unless one is injected.
        _killer = killer ?? (OperatingSystem.IsWindows()
            ? new WindowsProcessTreeKiller()
            : new PosixProcessTreeKiller());
    }

    /// <summary>Records a terminal the launcher just asked to open. Always wins the slot.</summary>
    public void MarkOpened(
        string serviceId,
        string windowName,
        string title,
        int? port,
        string? scriptPath = null)
    {
        // Replaces any existing record without stopping its process; the new record has no PID and
        // starts its grace window now.
        _sessions[serviceId] = new TerminalSession(
            serviceId, windowName, title, port, _nowMs(), EverSeenLive: false, scriptPath);
    }

    /// <summary>True while the slot is held (launching, running, or re-adopted).</summary>
    public bool IsOpen(string serviceId) => _sessions.ContainsKey(serviceId);

    public TerminalSession? Get(string serviceId) =>
        _sessions.GetValueOrDefault(serviceId);

    /// <summary>Snapshot of every live slot, for persisting across a renderer reload.</summary>
    public IReadOnlyCollection<TerminalSession> All() => _sessions.Values.ToList();

    /// <summary>Drops the slot without touching the process.</summary>
    public bool Forget(string serviceId) => _sessions.TryRemove(serviceId, out _);

    /// <summary>
    /// Resolves the real <c>cmd.exe</c> PID behind every script-launched entry that does not have one
    /// yet, via the live inventory and the script-path token. <c>true</c> when at least one entry
    /// gained a PID.
    /// </summary>
    public async Task<bool> ResolveShellsAsync(CancellationToken ct = default)
    {
        // Only script-launched entries can be matched, since matching looks for the script path in
        // a shell's command line.
        var pending = _sessions.Values
            .Where(s => s.ShellPid is null && !string.IsNullOrWhiteSpace(s.ScriptPath))
            .ToList();
        if (pending.Count == 0)
        {
            return false;
        }

        IReadOnlyList<TerminalShellProcess> shells = await _locator.FindAsync(ct).ConfigureAwait(false);
        if (shells.Count == 0)
        {
            return false;
        }

        bool changed = false;
        foreach (TerminalSession session in pending)
        {
            TerminalShellProcess? match = MatchShell(shells, session.ScriptPath!);
            // The entry may have been removed or replaced while FindAsync was awaited, so the
            // current map value is read again.
            if (match is null || !_sessions.TryGetValue(session.ServiceId, out TerminalSession? current))
            {
                continue;
            }

            // Only fill the record the scan started from; a replacement minted meanwhile is left alone.
            if (current.ShellPid is null && current.LaunchedAtMs == session.LaunchedAtMs)
            {
                _sessions[session.ServiceId] = current with
                {
                    ShellPid = match.Pid,
                    ShellStartedAtUtc = match.StartedAtUtc,
                };
                changed = true;
            }
        }

        return changed;
    }

    /// <summary>
    /// Adopts live launcher-script terminals from the running inventory for candidates that are not
    /// tracked yet, matched by their script-path token. Returns how many entries were added.
    /// </summary>
    public async Task<int> AdoptAsync(
        IEnumerable<(string ServiceId, string WindowName, string Title, int? Port, string? ScriptPath)> candidates,
        CancellationToken ct = default)
    {
        var wanted = candidates
            .Where(c => !string.IsNullOrWhiteSpace(c.ScriptPath) && !_sessions.ContainsKey(c.ServiceId))
            .ToList();
        if (wanted.Count == 0)
        {
            return 0;
        }

        IReadOnlyList<TerminalShellProcess> shells = await _locator.FindAsync(ct).ConfigureAwait(false);
        if (shells.Count == 0)
        {
            return 0;
        }

        int adopted = 0;
        foreach (var (serviceId, windowName, title, port, scriptPath) in wanted)
        {
            TerminalShellProcess? match = MatchShell(shells, scriptPath!);
            if (match is null)
            {
                continue;
            }

            // Adopted entries are marked seen live, since a matched shell proves they already run.
            var session = new TerminalSession(
                serviceId,
                windowName,
                title,
                port,
                _nowMs(),
                EverSeenLive: true,
                scriptPath,
                match.Pid,
                match.StartedAtUtc);
            if (_sessions.TryAdd(serviceId, session))
            {
                adopted++;
            }
        }

        return adopted;
    }

    /// <summary>
    /// Most recently started shell whose command line contains the script path (case-insensitive).
    /// </summary>
    private static TerminalShellProcess? MatchShell(
        IReadOnlyList<TerminalShellProcess> shells,
        string scriptPath) =>
        shells
            .Where(s => s.CommandLine.Contains(scriptPath, StringComparison.OrdinalIgnoreCase))
            .OrderByDescending(s => s.StartedAtUtc)
            .FirstOrDefault();

    /// <summary>
    /// Kills a script-launched terminal's cmd host together with the whole tree beneath it. Returns
    /// true when something was killed.
    ///
    /// <para>An entry with no PID yet is resolved first. The entry is dropped in any case; the kill
    /// only happens when a PID is known and still runs the recorded process.</para>
    /// </summary>
    public async Task<bool> StopAsync(string serviceId, CancellationToken ct = default)
    {
        if (!_sessions.TryGetValue(serviceId, out TerminalSession? session))
        {
            return false;
        }

        int? shellPid = session.ShellPid;
        if (shellPid is null)
        {
            // Resolving may replace the map entry, so the PID and record are read back after the
            // scan; a relaunch's record (another launch time) is not the one being stopped.
            await ResolveShellsAsync(ct).ConfigureAwait(false);
            if (_sessions.TryGetValue(serviceId, out TerminalSession? resolved) && resolved.LaunchedAtMs == session.LaunchedAtMs)
            {
                // The record carrying the resolved PID is needed so IsSameProcess compares its
                // recorded start time.
                session = resolved;
            }

            shellPid = session.ShellPid;
        }

        // Removed before the identity check, so a stale entry is dropped even when nothing gets
        // killed; only this exact record goes, as MarkOpened always wins the slot.
        _sessions.TryRemove(new KeyValuePair<string, TerminalSession>(serviceId, session));
        if (shellPid is not { } pid)
        {
            return false;
        }

        // Same identity or nothing: a PID that no longer runs THIS process (exited, or reused) must
        // never be killed.
        if (!IsSameProcess(session))
        {
            return false;
        }

        await _killer.KillTreeAsync(pid, ct).ConfigureAwait(false);
        return true;
    }

    /// <summary>Stops several (or all) tracked terminals. Returns how many were stopped.</summary>
    public async Task<int> StopAllAsync(IEnumerable<string>? serviceIds = null, CancellationToken ct = default)
    {
        // With no ids, the key list is copied first because StopAsync removes entries while this
        // loop runs.
        var ids = serviceIds?.ToList() ?? _sessions.Keys.ToList();
        var stopped = 0;
        foreach (var id in ids)
        {
            if (await StopAsync(id, ct).ConfigureAwait(false))
            {
                stopped++;
            }
        }

        return stopped;
    }

    /// <summary>
    /// Drops sessions that are no longer live. Returns <c>true</c> when the map changed.
    ///
    /// <para>An entry with a shell PID is kept while that PID runs the recorded process. Otherwise a
    /// session is kept when the <b>port</b> answers, or while it is still inside the startup grace
    /// window without ever having been seen live. Once it has been live and the port stops answering,
    /// it is pruned — the user closed the window.</para>
    /// </summary>
    public async Task<bool> PruneAsync(CancellationToken ct = default)
    {
        bool changed = false;
        // Iterates a snapshot; entries may change during each awaited probe, so every write
        // re-checks the live map.
        foreach (TerminalSession session in _sessions.Values.ToList())
        {
            // PID-tracked entries are judged by process identity alone.
            if (session.ShellPid is not null)
            {
                // A PID-tracked entry with a port is never probed, so a live port cannot keep a
                // dead shell's entry.
                if (!IsSameProcess(session)
                    && _sessions.TryRemove(new KeyValuePair<string, TerminalSession>(session.ServiceId, session)))
                {
                    changed = true;
                }

                continue;
            }

            // A port-less entry without a PID stays until stopped or forgotten, since nothing here
            // can prove it dead.
            if (session.Port is not { } port)
            {
                continue;
            }

            if (await _probe(port, ct).ConfigureAwait(false))
            {
                // Refresh the flag only if the entry still holds a record not yet seen live.
                if (!session.EverSeenLive
                    && _sessions.TryGetValue(session.ServiceId, out TerminalSession? current)
                    && !current.EverSeenLive)
                {
                    _sessions[session.ServiceId] = current with { EverSeenLive = true };
                    changed = true;
                }

                continue;
            }

            if (session.EverSeenLive)
            {
                if (_sessions.TryRemove(new KeyValuePair<string, TerminalSession>(session.ServiceId, session)))
                {
                    changed = true;
                }
            }
            else if (_nowMs() - session.LaunchedAtMs >= (long)StartupGrace.TotalMilliseconds
                     && _sessions.TryRemove(new KeyValuePair<string, TerminalSession>(session.ServiceId, session)))
            {
                changed = true;
            }
        }

        return changed;
    }

    /// <summary>True when the live PID runs the instance recorded at spawn time.</summary>
    private bool IsSameProcess(TerminalSession session)
    {
        if (session.ShellPid is not { } pid)
        {
            return false;
        }

        DateTime? startedAtUtc = _inspector.StartedAtUtc(pid);
        if (startedAtUtc is null)
        {
            // A PID that cannot be inspected counts as not the same, so PruneAsync drops it and
            // StopAsync never kills it.
            return false; // exited or unreadable — never kill on a maybe
        }

        // Records without a start time accept a live PID.
        if (session.ShellStartedAtUtc is not { } recorded)
        {
            return true;
        }

        TimeSpan drift = startedAtUtc.Value - recorded;
        // The absolute gap is compared, e.g. recorded 10:00:00.0 vs live 10:00:01.5 matches,
        // 10:00:03 does not.
        return (drift < TimeSpan.Zero ? -drift : drift) <= IdentityTolerance;
    }
}

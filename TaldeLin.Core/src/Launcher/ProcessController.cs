/*
 * Keeps one mutable state record per service id and moves each service between Stopped, Running,
 * Live and Crashed. Start looks the service up in the registry, checks its working directory and
 * command, then spawns it with output and exit callbacks and begins a background port probe that
 * promotes Running to Live. Stops kill the whole process tree, then poll until the exit callback
 * has cleared the record. Every status change goes through SetStatus, which notifies the optional
 * event sink only when the value really changes. StopAllAsync also kills untracked processes that
 * still hold a service's configured port.
 */
using System.Collections.Concurrent;
using TaldeLin.Contracts.Launcher;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Owns spawning, stopping, and port probing for runnable services.
/// </summary>
public sealed class ProcessController
{
    /// <summary>
    /// WaitUntilClearedAsync polls up to 40 times, 150 ms apart, so a stop waits about 6 seconds
    /// for the exit callback before giving up quietly.
    /// </summary>
    private const int RestartPollMs = 150;
    private const int RestartMaxTries = 40;

    private readonly RegistryStore _registry;
    private readonly PathSafety _pathSafety;
    private readonly IProcessSpawner _spawner;
    private readonly IProcessTreeKiller _treeKiller;
    private readonly IPortOwnerResolver _portOwnerResolver;
    private readonly PortProbe _portProbe;
    private readonly ILauncherEventSink? _eventSink;
    /// <summary>
    /// Records are created lazily by GetOrCreateState and never removed, and each record is also
    /// the lock object for its own service.
    /// </summary>
    private readonly ConcurrentDictionary<string, RunningServiceState> _states = new();

    public ProcessController(
        RegistryStore registry,
        PathSafety pathSafety,
        IProcessSpawner? spawner = null,
        IProcessTreeKiller? treeKiller = null,
        IPortOwnerResolver? portOwnerResolver = null,
        PortProbe? portProbe = null,
        ILauncherEventSink? eventSink = null)
    {
        _registry = registry;
        _pathSafety = pathSafety;
        _spawner = spawner ?? WindowsSpawnerFactory.CreateDefault();
        _treeKiller = treeKiller
                      ?? (OperatingSystem.IsWindows() ? new WindowsProcessTreeKiller() : new PosixProcessTreeKiller());
        // The StopAllAsync port-owner fallback depends on this resolver, so on non-Windows it gets
        // NullPortOwnerResolver.
        _portOwnerResolver = portOwnerResolver
                             ?? (OperatingSystem.IsWindows() ? new WindowsNetstatPortOwnerResolver() : new NullPortOwnerResolver());
        _portProbe = portProbe ?? new PortProbe();
        _eventSink = eventSink;
    }

    /// <summary>
    /// Querying an id that was never started creates a record, so the answer is the default Stopped
    /// rather than an error.
    /// </summary>
    public ServiceStatus GetStatus(string serviceId) => GetOrCreateState(serviceId).Status;

    public int? GetPid(string serviceId) => GetOrCreateState(serviceId).Pid;

    public StartResult Start(string serviceId)
    {
        var resolved = _registry.FindService(serviceId);
        if (resolved is null)
        {
            return StartResult.Fail("unknown service");
        }
        var service = resolved.Service;
        var state = GetOrCreateState(serviceId);
        // Locking the record makes concurrent starts of one service take turns, and orders them
        // against HandleExit, which takes the same lock.
        lock (state)
        {
            // Process stays non-null from a successful spawn until HandleExit clears it.
            if (state.Process is not null)
            {
                return StartResult.Fail("already running");
            }

            // Validation failures below mark the service Crashed even though nothing ran, so a
            // failed start stays visible as a status.
            var cwd = _pathSafety.SafeResolveUnderRoot(service.Cwd);
            if (cwd is null)
            {
                Log(serviceId, "stderr", "[launcher] cwd escapes LauncherRoot: " + service.Cwd + "\n");
                SetStatus(serviceId, ServiceStatus.Crashed);
                return StartResult.Fail("path outside root");
            }

            if (!Directory.Exists(cwd))
            {
                Log(serviceId, "stderr", "[launcher] cwd not found: " + cwd + "\n");
                SetStatus(serviceId, ServiceStatus.Crashed);
                return StartResult.Fail("cwd not found");
            }

            // The first token is the executable and the rest are passed as separate arguments,
            // with no shell in between.
            var tokens = ArgvTokenizer.Tokenize(service.Cmd);
            if (tokens.Count == 0)
            {
                Log(serviceId, "stderr", "[launcher] empty command: " + service.Cmd + "\n");
                SetStatus(serviceId, ServiceStatus.Crashed);
                return StartResult.Fail("empty command");
            }

            Log(serviceId, "sys", $"[launcher] $ {service.Cmd}\n[launcher] cwd: {cwd}\n");

            ISpawnedProcess spawned;
            try
            {
                spawned = _spawner.Spawn(
                    fileName: tokens[0],
                    arguments: tokens.Skip(1).ToList(),
                    workingDirectory: cwd,
                    environment: service.Env,
                    onStdout: text => Log(serviceId, "stdout", text),
                    onStderr: text => Log(serviceId, "stderr", text),
                    onExit: (exitCode, signal) => HandleExit(serviceId, exitCode, signal));
            }
            catch (Exception ex)
            {
                Log(serviceId, "stderr", "[launcher] spawn error: " + ex.Message + "\n");
                SetStatus(serviceId, ServiceStatus.Crashed);
                return StartResult.Fail("spawn failed");
            }

            // The record is filled in before SetStatus so that the Running event carries this
            // StartedAtMs.
            state.Process = spawned;
            state.Pid = spawned.Pid;
            state.StartedAtMs = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            state.Stopping = false;
            SetStatus(serviceId, ServiceStatus.Running);
            // This runs while the lock is held, which StopProbingLocked expects.
            StartProbing(serviceId, service.Port);
            return StartResult.Success();
        }
    }

    public async Task<StopResult> StopAsync(string serviceId, CancellationToken ct = default)
    {
        var state = GetOrCreateState(serviceId);
        int pid;
        // The lock only guards setting Stopping and reading the pid; the kill and the wait run
        // outside it, so HandleExit can take the lock meanwhile.
        lock (state)
        {
            // Even when nothing is tracked, this cancels any probe and forces Stopped before
            // reporting failure.
            if (state.Process is null || state.Pid is null)
            {
                StopProbingLocked(state);
                SetStatus(serviceId, ServiceStatus.Stopped);
                return StopResult.Fail("not running");
            }

            // With Stopping set, HandleExit records Stopped whatever the exit code, so a killed
            // process with code 1 does not show as Crashed.
            state.Stopping = true;
            pid = state.Pid.Value;
        }

        Log(serviceId, "sys", $"[launcher] stopping (killing process tree of pid {pid})...\n");
        await _treeKiller.KillTreeAsync(pid, ct).ConfigureAwait(false);

        // Success is returned even when the wait runs out of tries without seeing the exit.
        await WaitUntilClearedAsync(serviceId, ct).ConfigureAwait(false);
        return StopResult.Success();
    }

    public async Task<StartResult> RestartAsync(string serviceId, CancellationToken ct = default)
    {
        var state = GetOrCreateState(serviceId);
        // These fields are read without the lock; if nothing is tracked and the status is not
        // Running or Live, it starts directly.
        if (state.Process is null && state.Status is not (ServiceStatus.Running or ServiceStatus.Live))
        {
            return Start(serviceId);
        }

        // The stop result is ignored, so a "not running" failure still goes on to Start.
        await StopAsync(serviceId, ct).ConfigureAwait(false);
        return Start(serviceId);
    }

    /// <summary>
    /// The count includes successful tracked stops, port owners that were killed, and running
    /// services no longer in the registry (such as a removed user project's). The result always
    /// reports success.
    /// </summary>
    public async Task<StopAllResult> StopAllAsync(CancellationToken ct = default)
    {
        var stopped = 0;
        var trackedIds = new HashSet<string>();
        foreach (var project in _registry.MergedRegistry())
        {
            foreach (var service in project.Services)
            {
                trackedIds.Add(service.Id);
                var state = GetOrCreateState(service.Id);
                var hasTrackedProcess = state.Process is not null
                    || state.Status is ServiceStatus.Running or ServiceStatus.Live;
                // Tracked services never reach the port fallback, even when their stop fails.
                if (hasTrackedProcess)
                {
                    var stopResult = await StopAsync(service.Id, ct).ConfigureAwait(false);
                    if (stopResult.Ok)
                    {
                        stopped++;
                    }
                    continue;
                }

                // Fallback: process survived launcher restart but still owns the expected port.
                if (service.Port is not { } port)
                {
                    continue;
                }

                var isListening = await _portProbe.ProbeAsync(port, ct).ConfigureAwait(false);
                if (!isListening)
                {
                    continue;
                }

                var ownerPid = _portOwnerResolver.FindPidListeningOnPort(port);
                if (ownerPid is null)
                {
                    continue;
                }

                // The count rises after the kill call whatever that kill achieved.
                await _treeKiller.KillTreeAsync(ownerPid.Value, ct).ConfigureAwait(false);
                stopped++;
            }
        }

        // A second pass stops tracked processes whose ids are no longer in the merged registry;
        // records without a process are skipped.
        foreach (var (id, state) in _states)
        {
            if (!trackedIds.Contains(id) && state.Process is not null
                && (await StopAsync(id, ct).ConfigureAwait(false)).Ok)
            {
                stopped++;
            }
        }

        return new StopAllResult(true, stopped);
    }

    // ---- internals ------------------------------------------------------

    private void HandleExit(string serviceId, int exitCode, string? signal)
    {
        // Clears the process and pid, cancels probing and consumes the Stopping flag in one locked
        // step. For example, exit code 1 with no signal and no stop in progress gives Crashed,
        // while the same exit during StopAsync gives Stopped.
        var state = GetOrCreateState(serviceId);
        bool stoppingExpected;
        lock (state)
        {
            state.Process = null;
            state.Pid = null;
            StopProbingLocked(state);
            stoppingExpected = state.Stopping;
            state.Stopping = false;
            // Under the lock, so a start that follows the exit sets Running after this status.
            Log(serviceId, "sys", $"[launcher] process exited (code={exitCode}, signal={signal ?? "none"})\n");
            // Intentional stop, clean exit (code 0) or exit by signal → stopped. Anything else → crashed.
            SetStatus(serviceId, stoppingExpected || exitCode == 0 || signal is not null ? ServiceStatus.Stopped : ServiceStatus.Crashed);
        }
    }

    private void StartProbing(string serviceId, int? port)
    {
        // Any earlier probe for this service is cancelled first, so at most one probe loop per
        // record holds a live token.
        var state = GetOrCreateState(serviceId);
        StopProbingLocked(state);
        if (port is null)
        {
            return;
        }

        var cts = new CancellationTokenSource();
        state.ProbeCts = cts;
        var token = cts.Token;
        // The loop waits 1.5 s, probes, and stops on a terminal status or after promoting Running
        // to Live. A port that starts answering 4 s after spawn is seen on the third probe, at
        // about 4.5 s.
        _ = Task.Run(async () =>
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    await Task.Delay(TimeSpan.FromMilliseconds(1500), token).ConfigureAwait(false);
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }
                    var current = GetOrCreateState(serviceId);
                    if (current.Status is ServiceStatus.Stopped or ServiceStatus.Crashed)
                    {
                        break;
                    }
                    if (await _portProbe.ProbeAsync(port.Value, token).ConfigureAwait(false)
                        && current.Status == ServiceStatus.Running)
                    {
                        SetStatus(serviceId, ServiceStatus.Live);
                        break;
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }, token);
    }

    /// <summary>
    /// Calling this again is harmless, because ProbeCts is nulled after it is disposed.
    /// </summary>
    private static void StopProbingLocked(RunningServiceState state)
    {
        state.ProbeCts?.Cancel();
        state.ProbeCts?.Dispose();
        state.ProbeCts = null;
    }

    private async Task WaitUntilClearedAsync(string serviceId, CancellationToken ct)
    {
        // It returns once the process is cleared and the status is terminal; cancelling ct throws
        // out of Task.Delay instead.
        for (var tries = 0; tries < RestartMaxTries; tries++)
        {
            var state = GetOrCreateState(serviceId);
            if (state.Process is null)
            {
                if (state.Status is ServiceStatus.Stopped or ServiceStatus.Crashed)
                {
                    return;
                }
            }
            await Task.Delay(RestartPollMs, ct).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Monitor locks are re-entrant, so callers that already hold the record's lock, such as Start
    /// and HandleExit, can call this; the sink then runs while their outer lock is still held.
    /// </summary>
    private void SetStatus(string serviceId, ServiceStatus status)
    {
        var state = GetOrCreateState(serviceId);
        long? startedAt;
        lock (state)
        {
            if (state.Status == status)
            {
                return;
            }

            state.Status = status;
            startedAt = state.StartedAtMs;
        }
        // Terminal statuses are reported with a null start time, and repeats of the same status
        // send no event.
        _eventSink?.OnStatus(serviceId, status, status is ServiceStatus.Stopped or ServiceStatus.Crashed ? null : startedAt);
    }

    private void Log(string serviceId, string stream, string text)
    {
        _eventSink?.OnLog(serviceId, stream, text);
    }

    private RunningServiceState GetOrCreateState(string serviceId)
    {
        // Under contention the factory may run more than once, but GetOrAdd stores and returns a
        // single record per id.
        return _states.GetOrAdd(serviceId, _ => new RunningServiceState());
    }

    /// <summary>
    /// Fields are mostly written under a lock on the instance, but several readers here, including
    /// RestartAsync, StopAllAsync, WaitUntilClearedAsync and the probe loop, read them without it.
    /// </summary>
    private sealed class RunningServiceState
    {
        public ISpawnedProcess? Process;
        public int? Pid;
        public ServiceStatus Status = ServiceStatus.Stopped;
        public long? StartedAtMs;
        public bool Stopping;
        public CancellationTokenSource? ProbeCts;
    }
}

/// <summary>
/// Carries only a message; nothing in ProcessController throws it.
/// </summary>
public sealed class RegistryValidationException : Exception
{
    public RegistryValidationException(string message) : base(message)
    {
    }
}

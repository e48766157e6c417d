using System.Diagnostics;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Default <see cref="IProcessSpawner"/>: starts the executable directly (no shell) with
/// <see cref="Process"/>, on every platform. On Windows a bare command is first resolved to its
/// PATH shim (e.g. <c>pnpm.cmd</c>), which Process cannot find by itself.
/// </summary>
public static class WindowsSpawnerFactory
{
    public static IProcessSpawner CreateDefault() => new ProcessSpawner();

    private sealed record SpawnedProcess(int? Pid) : ISpawnedProcess;

    private sealed class ProcessSpawner : IProcessSpawner
    {
        public ISpawnedProcess Spawn(
            string fileName,
            IReadOnlyList<string> arguments,
            string workingDirectory,
            IReadOnlyDictionary<string, string>? environment,
            Action<string> onStdout,
            Action<string> onStderr,
            Action<int, string?> onExit)
        {
            if (OperatingSystem.IsWindows())
            {
                fileName = ShimResolver.Resolve(fileName, new SystemExecutableResolver())?.FullPath ?? fileName;
            }

            var psi = new ProcessStartInfo(fileName)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = workingDirectory,
            };
            foreach (var arg in arguments)
            {
                psi.ArgumentList.Add(arg);
            }
            // The service env is laid over the inherited environment.
            foreach (var (name, value) in environment ?? new Dictionary<string, string>())
            {
                psi.Environment[name] = value;
            }

            var process = new Process { StartInfo = psi, EnableRaisingEvents = true };
            // Once the process itself exits, output it already wrote gets at most a second to
            // arrive; a child that keeps the pipe open does not hold the exit back.
            var drain = new CancellationTokenSource();
            process.Exited += (_, _) => drain.CancelAfter(TimeSpan.FromSeconds(1));
            process.OutputDataReceived += (_, e) => { if (e.Data is not null) onStdout(e.Data + "\n"); };
            process.ErrorDataReceived += (_, e) => { if (e.Data is not null) onStderr(e.Data + "\n"); };
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            var pid = process.Id;
            // Reported from another task, never from inside Spawn.
            _ = Task.Run(async () =>
            {
                try
                {
                    await process.WaitForExitAsync(drain.Token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                }
                var exitCode = process.ExitCode;
                process.Dispose();
                onExit(exitCode, null);
            });
            return new SpawnedProcess(pid);
        }
    }
}

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Locator that finds no shells. With it no shell PID is ever resolved, so stopping a terminal never
/// kills whatever happens to hold a recorded PID.
/// </summary>
public sealed class NullTerminalShellLocator : ITerminalShellLocator
{
    /// <summary>
    /// Returns an empty list, so ResolveShellsAsync and AdoptAsync always return false and 0 with
    /// this locator.
    /// </summary>
    public Task<IReadOnlyList<TerminalShellProcess>> FindAsync(CancellationToken ct = default) =>
        Task.FromResult<IReadOnlyList<TerminalShellProcess>>(Array.Empty<TerminalShellProcess>());
}

/*
 * Asks netstat for the TCP table, reads all of its output, then returns the PID of the first
 * LISTENING row whose local address ends in ":port". It returns null when netstat cannot be
 * started or when no row matches.
 */
using System.Diagnostics;

namespace TaldeLin.Core.Launcher;

/// <summary>Finds the PID listening on a TCP port from <c>netstat -ano -p TCP</c> (Windows).</summary>
public sealed class WindowsNetstatPortOwnerResolver : IPortOwnerResolver
{
    public int? FindPidListeningOnPort(int port)
    {
        var psi = new ProcessStartInfo("netstat") { UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true };
        foreach (var arg in new[] { "-ano", "-p", "TCP" })
        {
            psi.ArgumentList.Add(arg);
        }

        string output;
        using (var process = Process.Start(psi))
        {
            if (process is null)
            {
                return null;
            }
            // Reading stdout to the end before WaitForExit keeps netstat from blocking on a full
            // output pipe.
            output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
        }

        // Columns: Proto, Local Address, Foreign Address, State, PID.
        foreach (var line in output.Split('\n'))
        {
            // A null separator splits on any whitespace, so the trailing carriage return on each
            // line is dropped along with the spaces.
            var cols = line.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
            if (cols.Length == 5
                && cols[3] == "LISTENING"
                && cols[1].EndsWith(":" + port, StringComparison.Ordinal)
                && int.TryParse(cols[4], out var pid))
            {
                return pid;
            }
        }

        return null;
    }
}

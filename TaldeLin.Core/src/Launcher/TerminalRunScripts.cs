using System.Text;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Materializes an emitted <c>terminal_command</c> as a per-service <c>.cmd</c> script and returns
/// the argument vector that actually starts it.
///
/// <para>The script lives under <c>&lt;TaldeLinRoot&gt;/.taldelin-launcher/run/&lt;id&gt;.cmd</c> and is
/// started as <c>cmd.exe /d /k "&lt;file&gt;"</c>. Because cmd receives a single file argument, spaces
/// and operators inside the command do not pass through cmd's command-line re-parsing. Lines are written
/// CRLF, which cmd requires to run a batch file correctly.</para>
/// </summary>
public sealed class TerminalRunScripts
{
    /// <summary>
    /// Root-relative folder names; ScriptDirectory joins them under the PathSafety root, so
    /// changing either moves every generated script.
    /// </summary>
    public const string ScriptDirName = ".taldelin-launcher";
    public const string ScriptSubDirName = "run";

    private readonly PathSafety _pathSafety;
    private readonly IExecutableResolver _resolver;

    /// <summary>
    /// Without a resolver the system one is used, so tests can inject a fake to keep executable
    /// lookup deterministic.
    /// </summary>
    public TerminalRunScripts(PathSafety pathSafety, IExecutableResolver? resolver = null)
    {
        _pathSafety = pathSafety;
        _resolver = resolver ?? new SystemExecutableResolver();
    }

    /// <summary>The directory holding one <c>.cmd</c> launcher per service.</summary>
    public string ScriptDirectory =>
        Path.Combine(_pathSafety.Root, ScriptDirName, ScriptSubDirName);

    /// <summary>Path of the <c>.cmd</c> for a service (not guaranteed to exist yet).</summary>
    public string ScriptPathFor(string serviceId) =>
        Path.Combine(ScriptDirectory, SafeFileName(serviceId) + ".cmd");

    /// <summary>
    /// Writes (overwriting) the service's <c>.cmd</c> and returns its path, or <c>null</c> when
    /// nothing could be written (not Windows, an empty or untokenizable command, or an I/O failure —
    /// the caller falls back).
    /// </summary>
    public string? Write(string serviceId, string command, IReadOnlyDictionary<string, string>? environment)
    {
        // A null text means the platform or the command ruled out a script; nothing is created on
        // disk in that case.
        string? text = BuildScriptText(serviceId, command, environment, _resolver);
        if (text is null)
        {
            return null;
        }

        try
        {
            // CreateDirectory is a no-op when the folder exists, so the first launch and later
            // ones take the same path.
            Directory.CreateDirectory(ScriptDirectory);
            string path = ScriptPathFor(serviceId);
            // UTF-8 without BOM: a byte-order mark at line 1 would garble the first `@rem`.
            File.WriteAllText(path, text, new UTF8Encoding(encoderShouldEmitUTF8Identifier: false));
            return path;
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            // Only I/O and permission failures become null; any other exception still propagates
            // to the caller.
            return null;
        }
    }

    /// <summary>
    /// The argv vector whose only execution effect is <c>cmd.exe /d /k &lt;scriptPath&gt;</c>
    /// (<see cref="DirectArgumentsFor"/> is the single-argument form of the same string).
    /// </summary>
    public static IReadOnlyList<string> TokensFor(string scriptPath) =>
        new[] { "cmd.exe", "/d", "/k", "\"" + scriptPath + "\"" };

    /// <summary>The single vector argument for <c>spawn(file=cmd.exe, shell:false)</c>.</summary>
    public static string DirectArgumentsFor(string scriptPath) => "/d /k \"" + scriptPath + "\"";

    /// <summary>
    /// Builds the batch file text (CRLF line endings): an <c>@rem</c> provenance header, one
    /// <c>set "NAME=value"</c> line per environment entry, then ONE line running the emitted command
    /// with its executable resolved to a full path where possible. Every element is quoted, with
    /// embedded quotes dropped and <c>%</c> doubled so it stays literal.
    /// </summary>
    public static string? BuildScriptText(
        string serviceId,
        string command,
        IReadOnlyDictionary<string, string>? environment = null,
        IExecutableResolver? resolver = null)
    {
        // The output is a cmd batch file, so other platforms get null and use the caller's
        // fallback.
        if (!OperatingSystem.IsWindows())
        {
            return null;
        }

        if (string.IsNullOrWhiteSpace(command))
        {
            return null;
        }

        // If the emitted command yields no tokens, fail closed to the caller's fallback.
        IReadOnlyList<string> tokens = ArgvTokenizer.Tokenize(command);
        if (tokens.Count == 0)
        {
            return null;
        }

        var text = new StringBuilder();
        // The service id is written raw into an @rem line; rem ignores the rest of the line, so
        // quoting is not applied here.
        text.Append("@rem TaldeLin launcher — generated launch script for ").Append(serviceId).Append("\r\n");
        text.Append("@rem Regenerated on every launch. Editing it has no lasting effect.\r\n");
        // Environment entries come before the command line so cmd has them set when the command
        // runs.
        if (environment is not null && environment.Count > 0)
        {
            foreach ((string name, string value) in environment)
            {
                // The whole NAME=value is quoted as one set argument, so a value with spaces or
                // operators is assigned literally, e.g. set "A=x & y".
                text.Append("set ").Append(Quote(name + "=" + value)).Append("\r\n");
            }
        }

        // Only the first token is resolved; when resolution fails the raw token is kept and cmd
        // searches PATH for it.
        ResolvedExecutable? resolution = ShimResolver.Resolve(tokens[0], resolver ?? new SystemExecutableResolver());
        text.Append(Quote(resolution?.FullPath ?? tokens[0]));

        // Each remaining token is quoted separately, preserving the tokenizer's argument
        // boundaries.
        for (int i = 1; i < tokens.Count; i++)
        {
            text.Append(' ').Append(Quote(tokens[i]));
        }

        text.Append("\r\n");
        return text.ToString();
    }

    /// <summary>
    /// Embedded quotes are dropped rather than escaped, so an argument containing a quote loses it;
    /// a%b becomes "a%%b" and cmd reads it back as a%b.
    /// </summary>
    private static string Quote(string value) =>
        "\"" + value.Replace("\"", string.Empty).Replace("%", "%%") + "\"";

    private static string SafeFileName(string serviceId)
    {
        var builder = new StringBuilder(serviceId.Length);
        foreach (char ch in serviceId)
        {
            // Anything outside ASCII letters, digits, '-', '.' and '_' becomes '_', e.g. "api/v2"
            // gives "api_v2".
            builder.Append(char.IsAsciiLetterOrDigit(ch) || ch is '-' or '.' or '_' ? ch : '_');
        }

        // Leading and trailing dots are trimmed; an id that ends up empty, such as "..", falls
        // back to "service".
        string name = builder.ToString().Trim('.');
        // Different ids can collapse to the same file name and would then share one script.
        return name.Length > 0 ? name : "service";
    }
}

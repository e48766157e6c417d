using System.Text;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// Splits a command line into argv tokens without a shell: whitespace separates, single or double
/// quotes group (and are dropped). Backslashes are literal, so Windows paths pass unchanged.
/// </summary>
public static class ArgvTokenizer
{
    /// <summary>Tokens of <paramref name="command"/>; empty for a blank command or an unclosed quote.</summary>
    public static IReadOnlyList<string> Tokenize(string command)
    {
        var tokens = new List<string>();
        var current = new StringBuilder();
        var inToken = false;
        char? quote = null;
        foreach (var ch in command ?? string.Empty)
        {
            if (quote is not null)
            {
                if (ch == quote)
                {
                    quote = null;
                }
                else
                {
                    current.Append(ch);
                }
            }
            else if (ch is '"' or '\'')
            {
                quote = ch;
                inToken = true;
            }
            else if (char.IsWhiteSpace(ch))
            {
                if (inToken)
                {
                    tokens.Add(current.ToString());
                    current.Clear();
                    inToken = false;
                }
            }
            else
            {
                current.Append(ch);
                inToken = true;
            }
        }

        if (quote is not null)
        {
            return Array.Empty<string>();
        }

        if (inToken)
        {
            tokens.Add(current.ToString());
        }

        return tokens;
    }
}

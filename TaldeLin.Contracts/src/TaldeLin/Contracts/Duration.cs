/*
 * Converts time-estimate text to whole minutes and back, counting a day as 8 working hours.
 * ParseDuration reads either bare minutes or d/h/m tokens. FormatDuration splits minutes into
 * days, hours and minutes. SumDurations chains the two so that two estimate strings can be added.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace TaldeLin.Contracts;

public static partial class Duration
{
    private const int MinutesPerHour = 60;
    /// <summary>
    /// So "1d" means 480 minutes, not 1440.
    /// </summary>
    private const int HoursPerDay = 8;
    private const int MinutesPerDay = HoursPerDay * 60; // 480

    private static readonly Regex BareNumberRegex = new(@"^\d+(\.\d+)?$", RegexOptions.Compiled);

    [GeneratedRegex(@"(\d+(?:\.\d+)?)\s*([dhm])", RegexOptions.IgnoreCase)]
    private static partial Regex TokenRegex();

    /// <summary>Parse estimate strings: raw minutes ("90"), or tokens like "4h", "30m", "1.5d". Returns total minutes.</summary>
    public static int ParseDuration(string? text)
    {
        if (string.IsNullOrEmpty(text)) return 0;
        var s = text.Trim();
        if (s.Length == 0) return 0;
        // A bare number counts as minutes and is rounded half away from zero, so "2.5" gives 3; a
        // number with a unit letter goes on to token parsing instead.
        if (BareNumberRegex.IsMatch(s))
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var raw)
                ? (int)Math.Round(raw, MidpointRounding.AwayFromZero)
                : 0;

        double total = 0;
        bool matched = false;
        // Text between tokens is skipped and units ignore case, so "1.5D foo 30m" gives 720 + 30 =
        // 750; input with no token at all yields 0.
        foreach (Match m in TokenRegex().Matches(s))
        {
            if (double.TryParse(m.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var n))
            {
                matched = true;
                var unit = m.Groups[2].Value.ToLowerInvariant();
                total += unit switch
                {
                    "d" => n * MinutesPerDay,
                    "h" => n * MinutesPerHour,
                    "m" => n,
                    _ => 0,
                };
            }
        }
        return matched ? (int)Math.Round(total, MidpointRounding.AwayFromZero) : 0;
    }

    /// <summary>Format minutes back to "1d 2h 30m". Zero/negative → empty string.</summary>
    public static string FormatDuration(int minutes)
    {
        if (minutes <= 0) return "";
        // For 630 this gives 1 day, a remainder of 150, 2 hours and 30 minutes, so "1d 2h 30m";
        // zero parts are dropped, so 480 gives "1d".
        var days = minutes / MinutesPerDay;
        var remainder = minutes - days * MinutesPerDay;
        var hours = remainder / MinutesPerHour;
        var mins = remainder - hours * MinutesPerHour;
        var parts = new List<string>();
        if (days > 0) parts.Add($"{days}d");
        if (hours > 0) parts.Add($"{hours}h");
        if (mins > 0) parts.Add($"{mins}m");
        return string.Join(' ', parts);
    }

    public static string SumDurations(string? a, string? b)
    {
        // For example, "4h" and "90" give 240 + 90 = 330, which formats as "5h 30m"; two empty
        // inputs give "".
        return FormatDuration(ParseDuration(a) + ParseDuration(b));
    }
}

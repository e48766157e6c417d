using System.Text.RegularExpressions;

namespace TaldeLin.Core.Docs;

/// <summary>
/// The estimated-reading-time bucket. <see cref="Minutes"/> strips the html (style blocks removed
/// first so their text never counts), tags and named entities are replaced with a space, and the
/// count of whitespace-separated words is divided by 200 wpm and rounded, floored at 1.
/// </summary>
public static class DocReadTime
{
    private static readonly Regex StyleBlock = new(@"<style[\s\S]*?</style>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

    private static readonly Regex AnyTag = new(@"<[^>]+>", RegexOptions.Compiled);

    private static readonly Regex Entity = new(@"&[a-z]+;", RegexOptions.IgnoreCase | RegexOptions.Compiled);

    private static readonly Regex WhitespaceRun = new(@"\s+", RegexOptions.Compiled);

    public static int Minutes(string html)
    {
        // Empty input still reports one minute, the floor.
        if (string.IsNullOrEmpty(html))
        {
            return 1;
        }

        // Step 1: drop <style> blocks FIRST so their text content never counts as words.
        var step1 = StyleBlock.Replace(html, " ");

        // Step 2: drop every remaining tag with a space.
        var step2 = AnyTag.Replace(step1, " ");

        // Step 3: replace named entities with a space too.
        var step3 = Entity.Replace(step2, " ").Trim();

        // Markup that has no text at all is treated as the floor as well.
        if (step3.Length == 0)
        {
            return 1;
        }

        // Because step3 is trimmed, no empty leading or trailing pieces are counted; for example
        // 500 words gives 2.5, rounded away from zero to 3.
        var words = WhitespaceRun.Split(step3).Length;

        // The floor keeps short docs at 1; for example 99 words gives 0.495, which rounds to 0 and
        // is raised to 1.
        return Math.Max(1, (int)Math.Round(words / 200.0, MidpointRounding.AwayFromZero));
    }
}

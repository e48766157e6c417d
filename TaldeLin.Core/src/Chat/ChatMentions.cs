using System;
using System.Collections.Generic;
using System.Linq;
using TaldeLin.Contracts.Generated.Mention;

namespace TaldeLin.Core.Chat;

/// <summary>Pure mention tokenization/substitution logic. No platform access
/// on this path: indexes are UTF-16 code units in-memory.</summary>
public static class ChatMentions
{
    public const string EveryoneMentionGmail = "@everyone";

    private const int MaxMentionQueryLength = 32;

    /// <summary>Returns the active @mention query at the given cursor, or null when none.</summary>
    public static ChatMentionQueryRange? ActiveMentionQuery(string value, int cursor)
    {
        if (string.IsNullOrEmpty(value) || cursor <= 0 || cursor > value.Length) return null;

        // The window spans the '@' plus up to MaxMentionQueryLength characters, so a query longer
        // than 32 never finds its '@' and yields null.
        var searchStart = Math.Max(0, cursor - MaxMentionQueryLength - 1);
        var at = value[searchStart..cursor].LastIndexOf('@');
        if (at == -1) return null;

        var start = searchStart + at;
        var end = start + 1;
        var query = value[end..cursor];
        if (query.Length > MaxMentionQueryLength) return null;
        if (query.Any(char.IsWhiteSpace)) return null;
        // The '@' must start the text or follow whitespace, so text like "a@b" never opens a
        // query.
        if (start > 0 && !char.IsWhiteSpace(value[start - 1])) return null;

        return new ChatMentionQueryRange(start, cursor, query);
    }

    /// <summary>Replaces the given range with the member's @name plus a trailing space.</summary>
    public static ChatApplyMentionResult ApplyMention(string value, int rangeStart, int rangeEnd, ChatMentionMemberCandidate member)
    {
        var before = value[..rangeStart];
        var after = value[rangeEnd..];
        var inserted = $"@{member.Name}";
        // A space is added only when the following text is empty or does not already start with
        // whitespace, so a separator is never doubled.
        var afterSafe = after.Length == 0 || !char.IsWhiteSpace(after[0]) ? " " : "";
        var body = before + inserted + afterSafe + after;
        // The cursor lands after the mention and the added space. Inserting "@Ann" at 0 into ""
        // gives "@Ann " with the cursor at 5.
        var cursor = before.Length + inserted.Length + afterSafe.Length;

        // The record is built with its constructor and then given the same values again by the
        // initializer.
        var mention = new Mention(member.Gmail, inserted.Length, member.Name, rangeStart)
        {
            Gmail = member.Gmail,
            Name = member.Name,
            Start = rangeStart,
            Length = inserted.Length
        };

        return new ChatApplyMentionResult(body, cursor, mention);
    }

    /// <summary>Keeps mentions ending at or before the given index, shifts mentions
    /// starting at or after it by delta (dropping any shifted before 0), and drops
    /// mentions spanning it.</summary>
    public static IReadOnlyList<Mention> ShiftMentions(IReadOnlyList<Mention> mentions, int at, int delta)
    {
        var result = new List<Mention>();
        foreach (var m in mentions)
        {
            // A mention ending exactly at the index stays untouched, while one starting at the
            // index is shifted; spans that straddle the index fall through and are dropped.
            if (m.Start + m.Length <= at)
            {
                result.Add(m);
                continue;
            }
            if (m.Start >= at)
            {
                var shifted = m.Start + delta;
                if (shifted >= 0) result.Add(m with { Start = shifted });
            }
        }
        return result;
    }

    /// <summary>Returns mention spans sorted by start for rich text rendering.</summary>
    public static IReadOnlyList<ChatMentionRange> MentionRanges(string body, IReadOnlyList<Mention> mentions)
    {
        var ranges = new List<ChatMentionRange>();
        foreach (var m in mentions)
        {
            // Spans that are negative, empty, or run past the body are skipped instead of thrown,
            // so stale mentions after an edit are ignored.
            if (m.Start < 0 || m.Length <= 0) continue;
            var end = m.Start + m.Length;
            if (end > body.Length) continue;
            ranges.Add(new ChatMentionRange(m.Start, end, m));
        }
        return ranges.OrderBy(r => r.Start).ToList();
    }

    /// <summary>Whether the viewer is eligible to mention the @everyone option.</summary>
    public static bool CanMentionEveryone(bool isGroup, bool isOwner) => isGroup && isOwner;
}

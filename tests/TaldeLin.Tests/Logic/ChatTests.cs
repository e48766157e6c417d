/*
 * Covers the chat dock's state transitions and pixel geometry through ChatDockGeometry, aliased G,
 * and the mention helpers in ChatMentions. Dock state is an immutable value, so each step takes
 * the state returned by the previous call. The mention tests find the @query at the cursor, insert
 * a chosen member, shift stored mention offsets after edits, and turn mentions into text ranges.
 */
using TaldeLin.Contracts.Generated.Mention;
using TaldeLin.Core.Chat;
using G = TaldeLin.Core.Chat.ChatDockGeometry;

namespace TaldeLin.Tests.Logic;

public class ChatTests
{
    /// <summary>
    /// The constructor and the initializer set the same values, and only start and length vary
    /// between sample mentions.
    /// </summary>
    private static Mention M(long start, long length) =>
        new("ann@x.com", length, "Ann", start) { Gmail = "ann@x.com", Name = "Ann", Start = start, Length = length };

    /// <summary>
    /// Flattens the open ids, the minimized ids and the focus into one array with bar separators,
    /// so one assertion covers the whole state. A null focus shows as a dash.
    /// </summary>
    private static string[] Flat(ChatDockState s) => [.. s.OpenIds, "|", .. s.MinimizedIds, "|", s.FocusedId ?? "-"];

    [Fact]
    public void DockOpenMinimizeCloseWithGeometry()
    {
        var state = new ChatDockState([], [], null);
        // Opening a fourth conversation minimizes the oldest open one, so three stay open and the
        // newest takes focus.
        foreach (var id in new[] { "a", "b", "c", "d" }) state = G.OpenConversation(state, id);
        Assert.Equal(["b", "c", "d"], state.OpenIds);
        Assert.Equal(["a"], state.MinimizedIds);
        Assert.Equal("d", state.FocusedId);
        Assert.Equal(["a", "d", "c"], G.VisibleHeadIds(state));

        // Minimizing the focused box clears focus. Focusing a minimized one reopens it at the end
        // of the open list, and closing b leaves a focused.
        state = G.MinimizeConversation(state, "d");
        Assert.Equal(["b", "c", "|", "a", "d", "|", "-"], Flat(state));
        state = G.CloseConversation(G.FocusConversation(state, "a"), "b");
        Assert.Equal(["c", "a", "|", "d", "|", "a"], Flat(state));
        Assert.Equal(["d", "|", "c", "a", "|", "d"], Flat(G.OpenExclusive(state, "d")));

        // 728 is the width taken by the two open boxes, and a hidden dock reports zero.
        Assert.Equal(728, G.OccupiedWidth(state));
        Assert.Equal(0, G.OccupiedWidth(state, hidden: true));
        Assert.Equal(728, G.BoxRightOffset(state, 2));
        Assert.Equal(73, G.HeadTailLeftOffset(0));
        Assert.Equal(168, G.DockRowWidth(3));

        var viewport = new ChatViewport(1000, 800);
        var rect = G.PopupRect(viewport, 2, 8);
        Assert.Equal(new ChatPopupRect(0, 0, 640, 748), rect);
        Assert.Equal((360, 52), G.PopupPanelOrigin(viewport, rect));
        Assert.Equal(122, G.PopupOriginX(viewport, 1, true, 0));
        // When the viewport is smaller than the popup, the rect shrinks to the viewport.
        Assert.Equal(new ChatPopupRect(0, 0, 300, 200), G.PopupRect(new ChatViewport(300, 200), 0, 8));
    }

    [Fact]
    public void MentionsQueryApplyShiftAndRanges()
    {
        // The query runs from the @ to the cursor. There is no query when the @ follows a letter,
        // when a space comes after the query, or when the query is 33 characters long.
        Assert.Equal(new ChatMentionQueryRange(3, 6, "an"), ChatMentions.ActiveMentionQuery("hi @an", 6));
        Assert.Null(ChatMentions.ActiveMentionQuery("a@b", 3));
        Assert.Null(ChatMentions.ActiveMentionQuery("@a b", 4));
        Assert.Null(ChatMentions.ActiveMentionQuery("@" + new string('x', 33), 34));

        // The query range is replaced by @Name and a trailing space, and the cursor moves to after
        // the space. The mention spans start 3, length 4. The second case adds no extra space
        // because text already follows.
        var applied = ChatMentions.ApplyMention("hi @an", 3, 6, new ChatMentionMemberCandidate("ann@x.com", "Ann"));
        Assert.Equal(("hi @Ann ", 8, M(3, 4)), (applied.Body, applied.Cursor, applied.Mention));
        Assert.Equal("@Ann there", ChatMentions.ApplyMention("@an there", 0, 3, new("ann@x.com", "Ann")).Body);

        // Inserting 2 characters at offset 6 cuts into the mention at 5, which is dropped, and
        // moves the mention at 10 to 12. Deleting 6 characters at offset 5 drops the mention at 5.
        Assert.Equal([M(0, 4), M(12, 4)], ChatMentions.ShiftMentions([M(0, 4), M(5, 4), M(10, 4)], 6, 2));
        Assert.Equal([M(0, 4)], ChatMentions.ShiftMentions([M(0, 4), M(5, 4)], 5, -6));

        // Ranges come back sorted by start. The mention at 12 runs past the 13-character body and
        // the negative one is invalid, so both are dropped.
        var ranges = ChatMentions.MentionRanges("@Bob and @Ann", [M(9, 4), M(0, 4), M(12, 4), M(-1, 2)]);
        Assert.Equal([(0L, 4L), (9L, 13L)], ranges.Select(r => (r.Start, r.End)));
        Assert.True(ChatMentions.CanMentionEveryone(true, true));
        Assert.False(ChatMentions.CanMentionEveryone(false, true));
    }
}

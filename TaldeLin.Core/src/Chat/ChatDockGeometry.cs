/*
 * Computes the chat dock's layout and its open, minimized and focus transitions from fixed
 * constants and a ChatDockState. The transition methods build a new ChatDockState from filtered
 * copies of the open and minimized lists. OpenConversation keeps the open list oldest first and no
 * longer than MaxOpen. The offset methods turn an index into a position by stepping from the rail
 * or the left inset. The popup methods combine those head offsets with the panel position so a
 * popup point can be measured from a head's centre.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaldeLin.Core.Chat;

/// <summary>
/// The multi-chat host's layout metrics. Dock, pills, and every consumer
/// derive their metrics from here and from ChatDockState alone, so they cannot
/// disagree.
/// </summary>
public static class ChatDockGeometry
{
    /// <summary>
    /// Layout steps derive from these: each open box advances by BoxWidth plus BoxGap, 336, and
    /// each head by HeadSize plus HeadGap, 44.
    /// </summary>
    public const double RailWidth = 56;
    public const double BoxWidth = 328;
    public const double BoxHeight = 455;
    public const double BoxGap = 8;
    public const double DockEdgeOffset = 0;
    public const int MaxOpen = 3;
    public const double HeadSize = 36;
    public const double HeadGap = 8;
    public const int MaxHeads = 3;
    public const double HeadEdgeOffset = 12;
    public const double HeadHitSlop = 4;
    public const double DockFabSize = 36;
    public const double DockFabGap = 8;
    public const double PopupSideInset = 0;
    public const double PopupGap = 8;
    public const double PopupMaxWidth = 640;
    public const double PopupTopGap = 8;
    public const double PopupMinHeight = 320;
    public const double OpenHeadRowLeftInset = 48;
    public const double HeadTailSize = 10;
    public const double PopupOpenMs = 180;
    public const double PopupCloseMs = 160;

    /// <summary>Top-left origin of the popover panel in the viewport, derived
    /// from the panel's right and bottom offsets and its size.</summary>
    public static (double Left, double Top) PopupPanelOrigin(ChatViewport viewport, ChatPopupRect rect) =>
        (viewport.Width - rect.Right - rect.Width, viewport.Height - rect.Bottom - rect.Height);

    /// <summary>
    /// Returns the centre of head headIndex relative to the panel's left edge, where 18 is half of
    /// HeadSize. With heads at top the head's left offset is used; otherwise the head's right
    /// offset is subtracted from the viewport width. Example: index 1 at top with panelLeft 0 gives
    /// 104 + 18 = 122.
    /// </summary>
    public static double PopupOriginX(
        ChatViewport viewport,
        int headIndex,
        bool headsAtTop,
        double panelLeft) =>
        ((headsAtTop ? HeadRowLeftOffset(headIndex) + 18 : viewport.Width - HeadRightOffset(headIndex) - 18)
                - panelLeft);

    /// <summary>
    /// At the bottom the head centre sits HeadEdgeOffset plus 18 above the viewport bottom, so a
    /// 600-high viewport with panelTop 100 gives 570 - 100 = 470.
    /// </summary>
    public static double PopupOriginY(
        ChatViewport viewport,
        int headIndex,
        bool headsAtTop,
        double panelTop) =>
        ((headsAtTop ? 26 : viewport.Height - HeadEdgeOffset - 18) - panelTop);

    /// <summary>
    /// Moves id to the end of the open list, the most recent slot, and focuses it. The id is first
    /// removed from both lists, so it never appears twice.
    /// </summary>
    public static ChatDockState OpenConversation(ChatDockState state, string id)
    {
        var openIds = state.OpenIds.Where(x => x != id).ToList();
        var minimizedIds = state.MinimizedIds.Where(x => x != id).ToList();

        // When three other ids are already open, the oldest at index 0 goes to the end of the
        // minimized list: open [a,b,c] plus d gives open [b,c,d] with a minimized. Reopening c
        // from [a,b,c] keeps the order, since the filtered list holds only two.
        if (openIds.Count >= MaxOpen)
        {
            var demotedId = openIds[0];
            return new ChatDockState(
                openIds.Skip(1).Append(id).ToList(),
                minimizedIds.Append(demotedId).ToList(),
                id);
        }

        return new ChatDockState(
            openIds.Append(id).ToList(),
            minimizedIds,
            id);
    }

    /// <summary>
    /// Leaves id as the only open and focused conversation; every other open id moves to minimized
    /// unless it is already there.
    /// </summary>
    public static ChatDockState OpenExclusive(ChatDockState state, string id)
    {
        var minimized = state.MinimizedIds.Where(x => x != id).ToList();
        foreach (var openId in state.OpenIds.Where(x => x != id))
        {
            if (!minimized.Contains(openId)) minimized.Add(openId);
        }
        return new ChatDockState(new[] { id }, minimized, id);
    }

    /// <summary>
    /// Focus is cleared only when the minimized id held it; an id that was not open is still
    /// recorded as minimized.
    /// </summary>
    public static ChatDockState MinimizeConversation(ChatDockState state, string id)
    {
        var openIds = state.OpenIds.Where(x => x != id).ToList();
        var minimizedIds = state.MinimizedIds.Contains(id)
            ? state.MinimizedIds.ToList()
            : state.MinimizedIds.Append(id).ToList();

        return new ChatDockState(openIds, minimizedIds, state.FocusedId == id ? null : state.FocusedId);
    }

    /// <summary>
    /// Unlike minimizing, the id leaves both lists, so it no longer yields a head.
    /// </summary>
    public static ChatDockState CloseConversation(ChatDockState state, string id)
    {
        return new ChatDockState(
            state.OpenIds.Where(x => x != id).ToList(),
            state.MinimizedIds.Where(x => x != id).ToList(),
            state.FocusedId == id ? null : state.FocusedId);
    }

    /// <summary>
    /// Focusing reuses the open path, so focusing a minimized chat reopens it and can demote the
    /// oldest open one.
    /// </summary>
    public static ChatDockState FocusConversation(ChatDockState state, string id) =>
        OpenConversation(state, id);

    /// <summary>Horizontal band reserved at the right edge for the dock
    /// composition; zero when hidden.</summary>
    public static double OccupiedWidth(ChatDockState state, bool hidden = false) =>
        hidden ? 0 : RailWidth + state.OpenIds.Count * (BoxWidth + BoxGap);

    /// <summary>
    /// Index 0 sits just past the rail at 56; index 1 at 392.
    /// </summary>
    public static double BoxRightOffset(ChatDockState state, int index) =>
        RailWidth + index * (BoxWidth + BoxGap);

    public static double HeadRightOffset(int index) => RailWidth + index * (HeadSize + HeadGap);

    /// <summary>
    /// Index 0 starts at 60, then 104 and 148.
    /// </summary>
    public static double HeadRowLeftOffset(int index) =>
        OpenHeadRowLeftInset + HeadEdgeOffset + index * (HeadSize + HeadGap);

    /// <summary>
    /// Centres a HeadTailSize-wide tail under the head: index 0 gives 60 + 18 - 5 = 73.
    /// </summary>
    public static double HeadTailLeftOffset(int index) =>
        HeadRowLeftOffset(index) + 18 - HeadTailSize / 2;

    /// <summary>
    /// No heads means no row; otherwise the head plus 8, which is 44.
    /// </summary>
    public static double OpenHeadRowHeight(int count) =>
        count <= 0 ? 0 : HeadSize + 8;

    public static double DockRowHeight(int count) =>
        count <= 0 ? DockFabSize : Math.Max(DockFabSize, HeadSize);

    /// <summary>
    /// The fab and a gap, then count fabs separated by gaps: count 2 gives 36 + 8 + 72 + 8 = 124.
    /// </summary>
    public static double DockRowWidth(int count) =>
        count <= 0
            ? DockFabSize
            : DockFabSize + DockFabGap + count * DockFabSize + (count - 1) * DockFabGap;

    /// <summary>Expanded popover panel rectangle in the viewport: the width is
    /// clamped to the maximum and the top gap is supplied by the host; the
    /// height is whatever remains (at least the minimum), capped at the
    /// viewport height.</summary>
    public static ChatPopupRect PopupRect(ChatViewport viewport, int headCount, double topGap)
    {
        var availableWidth = viewport.Width - 2 * PopupSideInset;
        var width = Math.Min(PopupMaxWidth, Math.Max(0, availableWidth));
        var availableHeight = Math.Max(0, viewport.Height - DockEdgeOffset);
        // The remaining height is floored at PopupMinHeight before the viewport cap, so the cap
        // wins on short screens: 300 high gives 300, not 320. An 800 by 600 viewport with two
        // heads and topGap 8 gives 640 by 548.
        var height = Math.Max(
            PopupMinHeight,
            viewport.Height - DockEdgeOffset - topGap - OpenHeadRowHeight(headCount));
        return new ChatPopupRect(0, 0, width, Math.Min(availableHeight, height));
    }

    /// <summary>The rendered head ids: open then minimized ids taken in reverse
    /// order, without duplicates, capped at MaxHeads.</summary>
    public static IReadOnlyList<string> VisibleHeadIds(ChatDockState state)
    {
        var seen = new HashSet<string>();
        var ordered = new List<string>();
        // Reversal puts the last minimized id first: open [a,b] and minimized [c,d] yield [d,c,b].
        foreach (var id in state.OpenIds.Concat(state.MinimizedIds).Reverse())
        {
            if (!seen.Add(id)) continue;
            ordered.Add(id);
            if (ordered.Count >= MaxHeads) break;
        }
        return ordered;
    }
}

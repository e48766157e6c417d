/*
 * Tests the docs helpers: heading slugs and their deduplication, reading-time estimates from HTML,
 * drag-and-drop rules for the docs tree, the gate for creating docs in a space, doc links with
 * encoded query values, and the mapping of link failure messages to user text.
 */
using TaldeLin.Contracts.Generated.DocSpaceKind;
using TaldeLin.Contracts.Generated.Project;
using TaldeLin.Core.Docs;
using Permission = TaldeLin.Contracts.Generated.Permission.Permission;

namespace TaldeLin.Tests.Logic;

public class DocsTests
{
    [Fact]
    public void SlugAndDedupe()
    {
        // Punctuation and the dash are dropped, words are joined by single hyphens and the text is
        // lower-cased. Text with nothing left falls back to section.
        Assert.Equal("hello-world-2025", DocsSlug.SlugifyHeadingText("  Hello, World — 2025! "));
        Assert.Equal("section", DocsSlug.SlugifyHeadingText("!!!"));
        // The shared set records every slug handed out, so repeats get -2, -3 and so on.
        var used = new HashSet<string>();
        Assert.Equal(["intro", "intro-2", "intro-3"], new[] { "intro", "intro", "intro" }.Select(s => DocsSlug.DedupeSlug(s, used)));
    }

    [Fact]
    public void ReadTime()
    {
        var words = string.Join(' ', Enumerable.Repeat("word", 500));
        Assert.Equal(3, DocReadTime.Minutes($"<style>{words} {words}</style><p>{words}&nbsp;</p>"));
        // Content with no real words still reads as one minute.
        Assert.Equal(1, DocReadTime.Minutes("<p>&amp;</p>"));
    }

    [Fact]
    public void TreeDropRules()
    {
        // f1 holds f2, which holds the page, and the link sits at the top level.
        var docs = new[]
        {
            new DocsTreeNode("f1", null, DocsTreeNodeType.Folder, true),
            new DocsTreeNode("f2", "f1", DocsTreeNodeType.Folder, true),
            new DocsTreeNode("page", "f2", DocsTreeNodeType.Page, true),
            new DocsTreeNode("link", null, DocsTreeNodeType.Link, true),
        };
        // Moving the page up to its grandparent is allowed. Moving a folder under its own child,
        // dropping onto a page, dropping onto the current parent, and reparenting a link are each
        // refused with the reason shown.
        Assert.Equal(CanDropResult.Allow(), DocsTreeDnd.CanDropDocOn(docs, docs[2], "f1"));
        Assert.Equal("Cannot move a folder into its own descendant", DocsTreeDnd.CanDropDocOn(docs, docs[0], "f2").Reason);
        Assert.Equal("Can only drop onto a folder", DocsTreeDnd.CanDropDocOn(docs, docs[0], "page").Reason);
        Assert.Equal("Already in this location", DocsTreeDnd.CanDropDocOn(docs, docs[2], "f2").Reason);
        Assert.Equal("Linked pages cannot be reparented", DocsTreeDnd.CanDropDocOn(docs, docs[3], "f1").Reason);
        // CanMove false blocks the drop even onto the top level, which is a null target.
        Assert.False(DocsTreeDnd.CanDropDocOn(docs, docs[2] with { CanMove = false }, null).Allowed);
        Assert.True(DocsTreeDnd.IsDescendantOf(docs, "page", "f1"));
    }

    /// <summary>
    /// Per the cases: staff can create in the wiki and a plain space refuses even a lead. In a
    /// project, a contributor is allowed with or without DOC_CREATE, a viewer is refused even as
    /// staff with DOC_CREATE, and a lead with only DOC_EDIT is refused.
    /// </summary>
    [Theory]
    [InlineData(DocSpaceKind.WIKI, true, null, new Permission[0], true)]
    [InlineData(DocSpaceKind.SPACE, false, ProjectProjectMyRole.LEAD, new Permission[0], false)]
    [InlineData(DocSpaceKind.PROJECT, false, ProjectProjectMyRole.CONTRIBUTOR, new Permission[0], true)]
    [InlineData(DocSpaceKind.PROJECT, true, ProjectProjectMyRole.VIEWER, new[] { Permission.DOC_CREATE }, false)]
    [InlineData(DocSpaceKind.PROJECT, false, ProjectProjectMyRole.LEAD, new[] { Permission.DOC_EDIT }, false)]
    [InlineData(DocSpaceKind.PROJECT, false, ProjectProjectMyRole.CONTRIBUTOR, new[] { Permission.DOC_CREATE }, true)]
    public void DocAccessCreateGate(DocSpaceKind kind, bool staff, ProjectProjectMyRole? role, Permission[] permissions, bool allowed)
    {
        Assert.Equal(allowed, DocAccess.CanCreateDocsInSpace(kind, staff, role, permissions));
    }

    /// <summary>
    /// The space id is percent-encoded, so a space becomes %20 and a slash becomes %2F.
    /// </summary>
    [Fact]
    public void DocHref() =>
        Assert.Equal("/app/docs/d1?spaceKind=WIKI&spaceId=a%20b%2Fc", DocAccess.DocHref(DocSpaceKind.WIKI, "a b/c", "d1"));

    /// <summary>
    /// A 403 and the target_project_id 400 map to fixed texts. Network errors and empty input fall
    /// back to a generic retry text, and the two plain messages shown pass through unchanged.
    /// </summary>
    [Theory]
    [InlineData("API error (403): {\"error\":\"nope\"}", "You don't have permission to link here.")]
    [InlineData("Doc already linked at Project X (permission)", "Doc already linked at Project X (permission)")]
    [InlineData("API error (400): target_project_id must differ", "Choose a different destination project.")]
    [InlineData("Network error", "Couldn't link. Please try again.")]
    [InlineData("", "Couldn't link. Please try again.")]
    [InlineData("Only the creator can move this", "Only the creator can move this")]
    public void DocLinkErrorText(string message, string text) => Assert.Equal(text, DocLinkError.Text(message));
}

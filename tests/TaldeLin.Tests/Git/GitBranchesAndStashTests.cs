/*
 * Runs GitBranches and GitStash against throw-away repositories built with TempRepo. The branch
 * test checks the parsed branch list with upstream and tracking text, plus the remote and tag
 * lists. The stash test makes a full push, list, apply and drop round trip and checks the exact
 * error texts for malformed or out-of-range references and for a drop without acknowledgement.
 */
using TaldeLin.Core.Launcher.Git;

namespace TaldeLin.Tests.Git;

public class GitBranchesAndStashTests
{
    [Fact]
    public async Task Branch_list_has_upstreams_remotes_and_tags()
    {
        using var origin = new TempRepo(bare: true);
        using var repo = new TempRepo();
        repo.Commit("a.txt", "init");
        repo.Git("remote", "add", "origin", origin.Dir);
        repo.Git("push", "-u", "origin", "main");
        repo.Git("branch", "feature");
        repo.Git("tag", "v1");
        // This commit comes after the push, so main is one commit ahead of origin/main, giving the
        // "[ahead 1]" text below. feature was created before it and has no upstream, so both its
        // fields are empty.
        repo.Commit("b.txt", "ahead");

        var result = await new GitBranches(new GitRuntime()).GetBranchesAsync(repo.Dir);

        Assert.True(result.Ok, result.Error);
        Assert.Equal([new("feature", "", ""), new("main", "origin/main", "[ahead 1]")], result.Branches);
        Assert.Equal(["origin/main"], result.Remotes);
        Assert.Equal(["v1"], result.Tags);
    }

    [Fact]
    public async Task Stash_push_list_apply_drop()
    {
        using var repo = new TempRepo();
        repo.Commit("a.txt", "init");
        repo.Write("a.txt", "wip\n");
        var stash = new GitStash(new GitRuntime());

        Assert.True((await stash.StashPushAsync(repo.Dir, "wip a")).Ok);
        Assert.Equal("init\n", File.ReadAllText(Path.Combine(repo.Dir, "a.txt")));
        var list = await stash.GetStashListAsync(repo.Dir);
        var entry = Assert.Single(list.Entries);
        Assert.Equal(("stash@{0}", "On main: wip a"), (entry.Ref, entry.Subject));
        Assert.True(entry.Timestamp > 0);

        Assert.True((await stash.StashApplyAsync(repo.Dir, "stash@{0}")).Ok);
        Assert.Equal("wip\n", File.ReadAllText(Path.Combine(repo.Dir, "a.txt")));
        Assert.Equal("invalid stash reference: -p", (await stash.StashApplyAsync(repo.Dir, "-p")).Error);
        // stash@{5} is well formed but points past the only entry, so this refusal comes from the
        // entry count and not from the reference check.
        Assert.Contains("only has 1 entries", (await stash.StashApplyAsync(repo.Dir, "stash@{5}")).Error);

        Assert.Equal("stash drop requires explicit acknowledgement", (await stash.StashDropAsync(repo.Dir, "stash@{0}")).Error);
        Assert.Equal("invalid stash reference: stash@{x}", (await stash.StashDropAsync(repo.Dir, "stash@{x}", acknowledged: true)).Error);
        Assert.True((await stash.StashDropAsync(repo.Dir, "stash@{0}", acknowledged: true)).Ok);
        Assert.Empty((await stash.GetStashListAsync(repo.Dir)).Entries);
    }
}

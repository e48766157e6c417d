/*
 * Checks the branch graph end to end. GitBranchGraph reads refs and commits from a real
 * repository, and BranchGraphLayout turns them into a tree of branch nodes plus a canvas of lanes,
 * fork links and merge links. It also checks CommitGraphLayout's column assignment for a fixed
 * merge history, the empty-repository case for status and graph, and GitActivity's classification,
 * wording and progress-line parsing of git arguments and output. The layout is fed straight from
 * the fetched data, so the counts asserted on that data fix the input the layout sees.
 */
using TaldeLin.Core.Launcher.Git;

namespace TaldeLin.Tests.Git;

public class GitGraphTests
{
    [Fact]
    public async Task Branch_graph_finds_fork_points_and_the_merge()
    {
        using var repo = new TempRepo();
        repo.Commit("a.txt", "init");
        string addB = repo.Commit("b.txt", "add b");
        repo.Git("checkout", "-b", "feature");
        repo.Commit("f.txt", "feat 1");
        repo.Commit("f.txt", "feat 2");
        repo.Git("checkout", "main");
        repo.Commit("c.txt", "add c");
        repo.Git("merge", "--no-ff", "-m", "Merge feature", "feature");
        string merge = repo.Git("rev-parse", "HEAD");
        repo.Git("checkout", "-b", "topic");
        repo.Commit("t.txt", "topic 1");
        repo.Git("checkout", "main");

        var data = await new GitBranchGraph(new GitRuntime()).GetBranchGraphAsync(repo.Dir);
        Assert.True(data.Ok, data.Error);
        // The three refs are main, feature and topic. The seven commits are init, add b, feat 1,
        // feat 2, add c, the merge and topic 1.
        Assert.Equal(3, data.Refs.Count);
        Assert.Equal(7, data.Commits.Count);

        var model = BranchGraphLayout.Compute(data.Refs, data.Commits, data.Truncated, "main");

        // Each string reads name:depth:parent:divergence:own count:current. main is the root at
        // depth 0 with no parent and four commits (init, add b, add c, merge). topic forks from
        // main at the merge with one commit. feature forks at add b with two commits.
        Assert.Equal(
            ["main:0:::4:True", $"topic:1:main:{merge}:1:False", $"feature:1:main:{addB}:2:False"],
            model.Nodes.Select(n => $"{n.Name}:{n.Depth}:{n.Parent}:{n.DivergenceHash}:{n.OwnCommitCount}:{n.IsCurrent}"));
        Assert.Equal(addB[..7], model.Nodes[2].DivergenceShort);
        var canvas = model.Explorer;
        Assert.Equal(["topic", "feature"], canvas.Forks.Select(f => f.Branch));
        Assert.All(canvas.Forks, f => Assert.Equal((canvas.Lanes[0].Y, "main"), (f.FromY, f.ParentBranch)));
        var lane = canvas.Lanes.Single(l => l.Branch == "feature");
        Assert.Equal(["feat 1", "feat 2"], lane.Commits.Select(c => c.Subject));
        var merged = Assert.Single(canvas.Merges);
        // The merge link starts at feature's last commit on its own lane and ends at the x
        // position of main's merge commit, which the next line checks.
        Assert.Equal(("feature", "main", lane.Commits[^1].X, lane.Y), (merged.FromBranch, merged.ToBranch, merged.FromX, merged.FromY));
        Assert.Equal(canvas.Lanes[0].Commits.Single(c => c.IsMerge).X, merged.ToX);
    }

    [Fact]
    public void Commit_graph_rows_and_links_for_a_merge_history()
    {
        // Newest first: M merges f1 into c; c and f1 both come from b; b from the root.
        GraphCommitInput[] commits =
        [
            new("M", ["c", "f1"]), new("c", ["b"]), new("f1", ["b"]), new("b", ["root"]), new("root", []),
        ];

        var graph = CommitGraphLayout.ComputeGraph(commits);

        Assert.Equal(1, graph.MaxCol);
        // Trace: M takes column 0, and its second parent f1 opens column 1, giving link 0>1. c
        // stays in column 0 while column 1 passes through. f1 sits in column 1 while column 0
        // passes through. b then folds column 1 back into 0, giving link 1>0, so MaxCol is 1.
        Assert.Equal(
            ["M@0 links 0>1 pass ", "c@0 links  pass 1", "f1@1 links  pass 0", "b@0 links 1>0 pass ", "root@0 links  pass "],
            graph.Rows.Select(r => $"{r.Hash}@{r.Col} links {string.Join(',', r.Links.Select(l => $"{l.FromCol}>{l.ToCol}"))} pass {string.Join(',', r.PassThroughs.Select(p => p.Col))}"));
        // Only root has an empty parent list, so it alone reports no parents.
        Assert.Equal([true, true, true, true, false], graph.Rows.Select(r => r.HasParents));
        // M's link into column 1 uses the palette entry at index 1.
        Assert.Equal(CommitGraphLayout.Palette[1], graph.Rows[0].Links[0].Color);
    }

    [Fact]
    public async Task Empty_repository_gives_empty_status_and_graph()
    {
        using var repo = new TempRepo();
        var runtime = new GitRuntime();

        var status = await new GitStatus(runtime).GetStatusAsync(repo.Dir);
        var graph = await new GitBranchGraph(runtime).GetBranchGraphAsync(repo.Dir);

        // A repository with no commits still reports branch main, which TempRepo set at init, and
        // no files. The graph succeeds with no commits and yields no nodes.
        Assert.Equal(("main", 0), (status.Branch, status.Files.Count));
        Assert.True(graph.Ok, graph.Error);
        Assert.Empty(graph.Commits);
        Assert.Empty(BranchGraphLayout.Compute(graph.Refs, graph.Commits).Nodes);
    }

    [Fact]
    public void Activity_classifies_describes_and_parses_progress()
    {
        Assert.Equal(
            [GitActivityKind.Read, GitActivityKind.Read, GitActivityKind.Write, GitActivityKind.Read, GitActivityKind.Write, GitActivityKind.Network],
            new[] { ["status"], ["stash", "list"], ["stash", "push"], ["branch"], ["branch", "-D", "x"], new[] { "push", "origin", "main" } }
                .Select(GitActivity.Classify));
        Assert.Equal("Reading status", GitActivity.Describe(GitStatus.StatusArgs));
        Assert.Equal("Deleting branch x", GitActivity.Describe(["branch", "-D", "x"]));
        Assert.Equal("Pushing main", GitActivity.Describe(["push", "origin", "main"]));
        Assert.Equal("Merging feature", GitActivity.Describe(["merge", "--no-ff", "feature"]));
        // The "remote: " prefix is dropped and the label comes back with its percentage. A line
        // without a percent gives the label with null. A path-like line with a percent gives
        // neither.
        Assert.Equal(("Counting objects", 42), GitActivity.ParseProgress("remote: Counting objects: 42% (10/24)"));
        Assert.Equal(("Resolving deltas", null), GitActivity.ParseProgress("Resolving deltas: 3 done"));
        Assert.Equal((null, null), GitActivity.ParseProgress("path/x: 12%"));
    }
}

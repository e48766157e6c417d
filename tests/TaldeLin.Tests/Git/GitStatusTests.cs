/*
 * Drives GitStatus against real repositories built with TempRepo. It covers reading the branch,
 * upstream, ahead and behind counts and two-letter file codes, and failing outside a repository or
 * with no git executable. It then covers stage, unstage, commit and branch create, rename,
 * checkout and delete. The exact refusal texts are checked for empty input, unacknowledged
 * deletes, malformed names and a missing directory, all returned without running git. The field
 * gives each test a GitStatus over a default GitRuntime.
 */
using TaldeLin.Core.Launcher.Git;

namespace TaldeLin.Tests.Git;

public class GitStatusTests
{
    private readonly GitStatus _git = new(new GitRuntime());

    [Fact]
    public async Task Status_reads_files_upstream_and_ahead_count()
    {
        using var origin = new TempRepo(bare: true);
        using var repo = new TempRepo();
        repo.Commit("a.txt", "init");
        repo.Commit("c.txt", "add c");
        repo.Git("remote", "add", "origin", origin.Dir);
        repo.Git("push", "-u", "origin", "main");
        repo.Commit("b.txt", "local only");
        repo.Write("a.txt", "changed\n");
        repo.Write("s.txt", "staged\n");
        repo.Git("add", "s.txt");
        repo.Git("mv", "c.txt", "c2.txt");
        repo.Write("u v.txt", "untracked\n");

        var status = await _git.GetStatusAsync(repo.Dir);

        Assert.True(status.Ok, status.Error);
        // After the push only "local only" is unpushed, so ahead is 1 and behind is 0.
        Assert.Equal(("main", "origin/main", 1, 0), (status.Branch, status.Upstream, status.Ahead, status.Behind));
        // Codes are index then worktree, with '.' meaning unchanged. a.txt is edited in the
        // worktree only, c.txt is renamed in the index with its old path kept, s.txt is added, and
        // the name with a space stays whole as untracked. Sorting by path keeps the comparison
        // independent of git's output order.
        Assert.Equal(
            [new(".M", "a.txt", null), new("R.", "c2.txt", "c.txt"), new("A.", "s.txt", null), new("??", "u v.txt", null)],
            status.Files.OrderBy(f => f.Path).ToArray<GitStatusFile>());
    }

    [Fact]
    public async Task Status_fails_cleanly_outside_a_repository_and_without_git()
    {
        string dir = Directory.CreateTempSubdirectory("taldelin-nogit-").FullName;
        try
        {
            var notRepo = await _git.GetStatusAsync(dir);
            Assert.False(notRepo.Ok);
            Assert.Contains("not a git repository", notRepo.Error);

            // The runtime points at a path that does not exist, so the call reports a missing
            // executable rather than a process error.
            var noGit = await new GitStatus(new GitRuntime(Path.Combine(dir, "no-such-git"))).GetStatusAsync(dir);
            Assert.Equal("git executable not found", noGit.Error);
        }
        finally
        {
            Directory.Delete(dir, recursive: true);
        }
    }

    [Fact]
    public async Task Stage_unstage_commit_and_their_refusals()
    {
        using var repo = new TempRepo();
        repo.Commit("a.txt", "init");
        repo.Write("a.txt", "changed\n");
        repo.Write("u v.txt", "new\n");

        Assert.True((await _git.StageAsync(repo.Dir, ["a.txt", "u v.txt"])).Ok);
        Assert.Equal("M.,A.", string.Join(',', (await _git.GetStatusAsync(repo.Dir)).Files.Select(f => f.Xy)));
        // After unstaging, only u v.txt goes into the commit, so a.txt is left as a worktree-only
        // change, as the status check below shows.
        Assert.True((await _git.UnstageAsync(repo.Dir, ["a.txt"])).Ok);
        var commit = await _git.CommitAsync(repo.Dir, "add u v");
        Assert.True(commit.Ok, commit.Error);
        Assert.Contains("add u v", commit.Stdout);
        Assert.Equal([new(".M", "a.txt", null)], (await _git.GetStatusAsync(repo.Dir)).Files);

        Assert.Equal("paths must be a non-empty list", (await _git.StageAsync(repo.Dir, [])).Error);
        Assert.Equal("message must be a non-empty string", (await _git.CommitAsync(repo.Dir, "  ")).Error);
        // This message passes validation, but with nothing staged git itself fails and its exit
        // code 1 is passed through.
        var nothing = await _git.CommitAsync(repo.Dir, "nothing staged");
        Assert.False(nothing.Ok);
        Assert.Equal(1, nothing.ExitCode);
    }

    [Fact]
    public async Task Branch_checkout_create_rename_delete()
    {
        using var repo = new TempRepo();
        repo.Commit("a.txt", "init");

        Assert.True((await _git.CreateBranchAsync(repo.Dir, "dev", checkout: true, startPoint: "main")).Ok);
        Assert.Equal("dev", (await _git.GetStatusAsync(repo.Dir)).Branch);
        // Creating a branch that already exists reaches git, and git's own message comes back as
        // the error.
        Assert.Contains("already exists", (await _git.CreateBranchAsync(repo.Dir, "dev")).Error);
        Assert.True((await _git.RenameBranchAsync(repo.Dir, "dev", "dev2")).Ok);
        Assert.True((await _git.CheckoutAsync(repo.Dir, "main")).Ok);
        Assert.Equal("main", (await _git.GetStatusAsync(repo.Dir)).Branch);

        Assert.Equal("branch delete requires explicit acknowledgement", (await _git.DeleteBranchAsync(repo.Dir, "dev2")).Error);
        Assert.True((await _git.DeleteBranchAsync(repo.Dir, "dev2", acknowledged: true)).Ok);
        // Only main remains after dev2 is deleted.
        Assert.Equal("main", repo.Git("branch", "--format=%(refname:short)"));

        Assert.Equal("invalid branch/ref name: bad..name", (await _git.CreateBranchAsync(repo.Dir, "bad..name")).Error);
        // A name starting with '-' is refused before git runs, so it cannot be read as an option.
        Assert.Equal("invalid branch/ref name: -f", (await _git.CheckoutAsync(repo.Dir, "-f")).Error);
        Assert.Contains("invalid reference", (await _git.CheckoutAsync(repo.Dir, "nope")).Error);
        var missing = Path.Combine(repo.Dir, "missing");
        // The directory is checked first, and the full path appears in the message.
        Assert.Equal($"directory not found: {missing}", (await _git.CheckoutAsync(missing, "main")).Error);
    }

    [Fact]
    public async Task Checking_out_a_tracked_file_name_fails_and_keeps_its_edits()
    {
        using var repo = new TempRepo();
        repo.Commit("a.txt", "init");
        repo.Write("a.txt", "edited\n");

        // a.txt is a tracked file, not a ref, so checkout refuses it as an invalid reference and
        // the worktree edit survives.
        Assert.Contains("invalid reference", (await _git.CheckoutAsync(repo.Dir, "a.txt")).Error);
        Assert.Equal("edited\n", File.ReadAllText(Path.Combine(repo.Dir, "a.txt")));
    }
}

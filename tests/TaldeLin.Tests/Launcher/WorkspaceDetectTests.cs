/*
 * Exercises workspace detection against a scratch directory tree. Each test builds folders and
 * marker files under a TempRoot, runs WorkspaceDetect with that root's Safety, and checks the
 * returned result. The cases cover a monorepo with listed workspaces plus extra infra and package
 * folders, a lone package at the root, and relative paths that leave the root or do not exist. The
 * temp tree belongs to one test instance and is disposed after it.
 */
using TaldeLin.Core.Launcher;

namespace TaldeLin.Tests.Launcher;

public sealed class WorkspaceDetectTests : IDisposable
{
    private readonly TempRoot _root = new();

    public void Dispose() => _root.Dispose();

    [Fact]
    public void Detects_the_workspaces_of_a_monorepo()
    {
        // The root package.json lists only frontend and backend. The test still expects infra and
        // packages/ui to be found, ordered after them, while docs has no marker and yields
        // nothing.
        File.WriteAllText(Path.Combine(_root.Dir("repo"), "package.json"), "{\"workspaces\":[\"frontend\",\"backend\"]}");
        _root.Dir("repo/.git");
        File.WriteAllText(Path.Combine(_root.Dir("repo/frontend"), "next.config.js"), "");
        File.WriteAllText(Path.Combine(_root.Dir("repo/backend"), "package.json"), "{\"dependencies\":{\"@nestjs/core\":\"10\"}}");
        File.WriteAllText(Path.Combine(_root.Dir("repo/infra"), "cdk.json"), "{}");
        _root.Dir("repo/packages/ui");
        _root.Dir("repo/docs");

        var result = new WorkspaceDetect(_root.Safety).Detect("repo");

        Assert.True(result.Ok);
        Assert.Equal("repo", result.RelPath);
        Assert.True(result.IsGitRepo);
        Assert.Equal(
            [WorkspaceKind.Frontend, WorkspaceKind.Backend, WorkspaceKind.Infra, WorkspaceKind.Package],
            result.Workspaces.Select(w => w.Kind));
        // The working directory is built with Path.Combine, so the expectation matches the
        // platform separator on any OS. The frontend suggestion also carries port 3000.
        Assert.Equal(new SuggestedService("frontend", "pnpm --filter frontend dev", Path.Combine("repo", "frontend"), 3000),
            result.Workspaces[0].Suggested.Single());
        Assert.Equal("pnpm --filter backend start:dev", result.Workspaces[1].Suggested.Single().Cmd);
        Assert.Equal("Package (ui)", result.Workspaces[3].Label);
        Assert.Empty(result.Workspaces[3].Suggested);
    }

    [Fact]
    public void A_single_package_at_the_root_is_one_workspace()
    {
        File.WriteAllText(Path.Combine(_root.Path, "package.json"), "{\"workspaces\":{\"packages\":[]},\"dependencies\":{\"expo\":\"50\"}}");

        // An empty relative path means the root itself and is reported as "." with no git folder.
        // A workspaces object with an empty packages list still gives a single root workspace,
        // which is expected as Mobile for a package depending on expo.
        var result = new WorkspaceDetect(_root.Safety).Detect("");

        Assert.Equal(".", result.RelPath);
        Assert.False(result.IsGitRepo);
        var workspace = Assert.Single(result.Workspaces);
        Assert.Equal((WorkspaceKind.Mobile, "."), (workspace.Kind, workspace.RelDir));
    }

    [Theory]
    [InlineData("../etc", "path outside LauncherRoot")]
    [InlineData("/tmp", "path outside LauncherRoot")]
    [InlineData("missing", "directory not found")]
    public void Refuses_paths_outside_the_root_or_missing(string relPath, string error)
    {
        // Parent traversal and an absolute path get the same refusal message. A missing directory
        // inside the root gets its own message.
        var result = new WorkspaceDetect(_root.Safety).Detect(relPath);
        Assert.False(result.Ok);
        Assert.Equal(error, result.Error);
    }
}

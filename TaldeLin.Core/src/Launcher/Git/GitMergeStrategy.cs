namespace TaldeLin.Core.Launcher.Git;

// Controls how `git merge` joins a branch into the current one. Surfaces in
// the per-branch "Merge into…" flow so the user can pick when git would
// otherwise fast-forward silently.
public enum GitMergeStrategy
{
    // git's own default: fast-forward when possible, otherwise create a
    // merge commit.
    Default,

    // Always create a merge commit even when the source is a direct
    // descendant of the target. --no-ff.
    NoFastForward,

    // Refuse to do anything that isn't a fast-forward. --ff-only. Useful
    // when the user wants to keep the branch graph strictly linear; git
    // errors with "fatal: Not possible to fast-forward, aborting." when
    // the source has diverged so the user knows to integrate first.
    FastForwardOnly,

    // Squash all source-side commits into a single staged change with no
    // ref movement; the user finishes by committing. --squash.
    Squash
}

namespace TaldeLin.Core.Launcher.Git;

// Two layouts of the Branches pane: Graph keeps DAG parent pointers, Table is the flat list surface.
public enum BranchMode
{
    /// <summary>
    /// Graph keeps DAG parent pointers, while Table renders the same branches as a flat list.
    /// </summary>
    Graph,
    Table
}

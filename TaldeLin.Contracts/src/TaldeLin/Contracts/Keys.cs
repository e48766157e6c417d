/*
 * Builds prefixed string keys for employee, project, task, counter and WebSocket connection rows,
 * and tests strings against the same prefixes. Builders and checks repeat the literal prefixes, so
 * a change to one must be mirrored in the other. Builders append the argument unchanged.
 */
using System;

namespace TaldeLin.Contracts;

/// <summary>
/// Central key construction + validation helpers.
/// </summary>
public static class Keys
{
    public static string EmployeePk(string gmail) => $"Employee_{gmail}";
    public static string ProjectPk(string projectId) => $"Project_{projectId}";

    public static string TaskSk(string taskId) => $"Task_{taskId}";
    public static string CounterSk(string projectId) => $"Counter_{projectId}";

    /// <summary>See <see cref="TaskCounterBoard"/>. Dev uses the <c>Counter_{projectId}</c> row.</summary>
    public static string BoardCounterSk(string projectId, TaskCounterBoard board = TaskCounterBoard.Dev)
    {
        // Dev reuses CounterSk, so it has no board segment. Other boards insert a lowercase name:
        // project "42" on Client gives "Counter_client_42". An undefined enum value throws.
        return board switch
        {
            TaskCounterBoard.Dev => CounterSk(projectId),
            TaskCounterBoard.Client => $"Counter_client_{projectId}",
            TaskCounterBoard.Marketing => $"Counter_marketing_{projectId}",
            TaskCounterBoard.Design => $"Counter_design_{projectId}",
            TaskCounterBoard.Ba => $"Counter_ba_{projectId}",
            _ => throw new ArgumentOutOfRangeException(nameof(board), board, null)
        };
    }

    /// <summary>
    /// The same connection id yields two distinct strings, "WSCONN_" for the sort key and "CONN_"
    /// for the GSI1 partition key.
    /// </summary>
    public static string WsConnSk(string connectionId) => $"WSCONN_{connectionId}";
    public static string ConnGsi1Pk(string connectionId) => $"CONN_{connectionId}";

    /// <summary>
    /// Checks are ordinal and case-sensitive, and a null value throws.
    /// </summary>
    public static bool IsEmployeePk(string value) => value.StartsWith("Employee_", StringComparison.Ordinal);
    public static bool IsProjectPk(string value) => value.StartsWith("Project_", StringComparison.Ordinal);
    public static bool IsTaskSk(string value) => value.StartsWith("Task_", StringComparison.Ordinal);
    /// <summary>
    /// Every board's counter key starts with "Counter_", so this is true for all boards, not only
    /// Dev.
    /// </summary>
    public static bool IsCounterSk(string value) => value.StartsWith("Counter_", StringComparison.Ordinal);
    public static bool IsWsConnSk(string value) => value.StartsWith("WSCONN_", StringComparison.Ordinal);
    public static bool IsConnGsi1Pk(string value) => value.StartsWith("CONN_", StringComparison.Ordinal);
}

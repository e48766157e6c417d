/*
 * Five task fields a MyWork sort can key on; default value is TaskId.
 */
namespace TaldeLin.Core.Tasks;

// Sortable columns.
public enum MyWorkSortColumn
{
    TaskId,
    Title,
    Status,
    Priority,
    UpdatedAt
}

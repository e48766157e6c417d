/*
 * Two sort orders; Asc is first, so default(MyWorkSortDirection) is Asc.
 */
namespace TaldeLin.Core.Tasks;

public enum MyWorkSortDirection
{
    Asc,
    Desc
}

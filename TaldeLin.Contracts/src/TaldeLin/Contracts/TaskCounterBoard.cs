/*
 * Five board values with implicit numbers 0 (Dev) to 4 (Ba); reordering changes them.
 */
namespace TaldeLin.Contracts
{
    public enum TaskCounterBoard {
        Dev,
        Client,
        Marketing,
        Design,
        Ba,
    }
}

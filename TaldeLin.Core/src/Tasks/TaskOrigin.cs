namespace TaldeLin.Core.Tasks;

/// <summary>
/// Discriminates which component is rendering the mini detail panel - the MyWork page or a
/// project detail task row - so each consumer can handle escape / open-expanded its own way.
/// </summary>
public enum TaskOrigin
{
    /// <summary>
    /// Each consumer handles escape and open-expanded in its own way.
    /// </summary>
    MyWork,
    Project
}

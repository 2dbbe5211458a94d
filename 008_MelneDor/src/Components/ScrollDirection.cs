/*
 * Two scroll axes are coded from 1, so 0 matches neither.
 */
namespace MelneDor.Components
{
    public enum ScrollDirection
    {
        Horizontal = 1,
        Vertical = 2
    }

}

/*
 * Layout direction for controls: left to right, or top down.
 */
namespace MelneDor.Domain.Enums
{
    public enum ControlDirection
    {
        LeftToRight = 1, TopToDown = 2
    }
}

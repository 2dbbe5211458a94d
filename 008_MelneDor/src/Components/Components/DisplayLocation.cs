/*
 * Names four corner positions as 1 to 4, so a default of 0 matches none.
 */
namespace MelneDor.Components.Components
{
    public enum DisplayLocation
    {
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 3,
        BottomRight = 4
    }
}

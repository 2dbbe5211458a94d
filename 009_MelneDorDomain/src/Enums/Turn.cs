/*
 * Time of day slots, with All = 4 covering every slot.
 */
namespace MelneDor.Domain.Enums
{
    public enum Turn
    {
        Morning = 1, Noon = 2, Evening = 3, All = 4
    }
}

/*
 * How grid data maps: flat, as an object, or as a list.
 */
namespace MelneDor.Domain.Enums
{
    public enum GridMappingType
    {
        Flat = 0,
        Object = 1,
        List = 2
    }
}

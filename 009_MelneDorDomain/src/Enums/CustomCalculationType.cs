/*
 * Two enums: the custom calculation kinds, and the capacity or ampere choice for multiple
 * capacity.
 */
namespace MelneDor.Domain.Enums
{
    public enum CustomCalculationType
    {
        MultipleCapacity = 1,
        ValueFromGrid = 2,
        SumValue = 3,
    }

    public enum MultipleCapacityType
    {
        Capacity = 1,
        Ampare = 2,
    }
}

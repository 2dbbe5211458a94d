/*
 * Grid view choice between the two bond sections, numbered 1 and 2.
 */
namespace MelneDor.Domain.Enums
{
    public enum BondGridViewType
    {
        BondLV = 1,
        BondMV = 2
    }
}

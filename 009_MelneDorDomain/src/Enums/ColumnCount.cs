/*
 * Column count from one to three, each stored as its own number.
 */
namespace MelneDor.Domain.Enums
{
    public enum ColumnCount
    {
        One = 1,
        Two = 2,
        Three = 3,
    }
}

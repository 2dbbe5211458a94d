/*
 * Custom type of a control type; None = 0, or ValueFilter.
 */
namespace MelneDor.Domain.Enums
{
    public enum ControlTypeCustomType
    {
        None = 0,
        ValueFilter = 1,
    }
}

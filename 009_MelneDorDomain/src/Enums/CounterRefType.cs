/*
 * Counter reference kinds, stored with the fixed values 102, 301 and 401.
 */
namespace MelneDor.Domain.Enums
{
    public enum CounterRefType
    {
        Receipt = 102,
        Manual = 301,
        Misc = 401
    }
}

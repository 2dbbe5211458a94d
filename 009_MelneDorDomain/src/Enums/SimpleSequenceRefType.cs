/*
 * Scope a simple sequence counts within; Default = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum SimpleSequenceRefType
    {
        Default = 0,
        Company = 1,
        Branch = 2,
    }
}

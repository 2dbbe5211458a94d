/*
 * Counter state: Closed = 1 or Opening = 2; 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum CounterStatus
    {
        Closed = 1,
        Opening = 2
    }
}

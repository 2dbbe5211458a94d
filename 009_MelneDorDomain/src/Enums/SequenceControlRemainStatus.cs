/*
 * How much of a sequence range remains; Remain = 0 is the default.
 */
namespace MelneDor.Domain.Enums
{
    public enum SequenceControlRemainStatus
    {
        Remain = 0,
        SomeRemain = 1,
        OutOfRang = 2
    }
}

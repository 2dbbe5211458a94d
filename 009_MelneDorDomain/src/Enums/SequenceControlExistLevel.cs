/*
 * Scope of a sequence control check; None = 0 is the default.
 */
namespace MelneDor.Domain.Enums
{
    public enum SequenceControlExistLevel
    {
        None = 0,
        Request = 1,
        Service = 2,
        Branch = 3,
        Company = 4,
    }
}

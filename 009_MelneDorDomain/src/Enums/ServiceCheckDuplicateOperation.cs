/*
 * Action on a duplicate: throw an error = 10 or cancel the old request = 20.
 */
namespace MelneDor.Domain.Enums
{
    public enum ServiceCheckDuplicateOperation
    {
        ThrowError = 10, CancelOldRequest = 20
    }
}

/*
 * Duplicate request check target: None = 0 or Consumer = 10.
 */
namespace MelneDor.Domain.Enums
{
    public enum ServiceCheckDuplateRequest
    {
        None = 0, Consumer = 10
    }
}

/*
 * Status codes for one bulk-operation line. Success is 2 here, unlike BulkOperationStatus.
 */
namespace Zentalia.Domain.Models
{
    public enum BulkOperationLineStatus
    {
        Pending = 1,
        Success = 2,
        Processing = 3,
        Fail = 4,
        Warning = 5
    }
}

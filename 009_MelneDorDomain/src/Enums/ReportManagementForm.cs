/*
 * Report management screens numbered 1 to 5.
 */
namespace MelneDor.Domain.Enums
{
    public enum ReportManagementForm
    {
        ReportActivity = 1,
        ReportFileTransfer = 2,
        Monthly = 3,
        ByGroup = 4,
        ByGroupAndWorker = 5
    }
}

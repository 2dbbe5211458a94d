/*
 * Report layouts for activity, from detail through group and per-user views.
 */
namespace MelneDor.Domain.Enums
{
    public enum ActivityReport
    {
        Detail = 1,
        Daily = 2,
        Monthly = 3,
        ByGroup = 4,
        ByGroupAndWorker = 5,
        CustomerServiceByUser = 6
    }
}

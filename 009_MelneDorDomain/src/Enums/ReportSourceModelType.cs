/*
 * Report source model: general or cross tab.
 */
namespace MelneDor.Domain.Enums
{
    public enum ReportSourceModelType
    {
        General = 1,
        CrossTab = 2,
    }
}

/*
 * Report source categories numbered 1 to 5.
 */
namespace MelneDor.Domain.Enums
{
    public enum ReportSourceType
    {
        Operation = 1,
        Service = 2,
        Station = 3,
        Management = 4,
        External = 5
    }
}

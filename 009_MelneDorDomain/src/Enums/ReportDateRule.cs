/*
 * Which date a report filters on: request, transition, or system date.
 */
namespace MelneDor.Domain.Enums
{
    public enum ReportDateRule
    {
        RequestDate = 1, TransitionDate = 2,
        SystemDate = 3
    }
}

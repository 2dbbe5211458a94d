/*
 * Parallel action request list model: Normal = 0 or Required = 1.
 */
namespace MelneDor.Domain.Enums
{
    public enum ParallelActionRequestListModelType
    {
        Normal = 0,
        Required = 1,
    }
}

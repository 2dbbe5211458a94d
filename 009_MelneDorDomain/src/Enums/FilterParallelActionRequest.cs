/*
 * Filter for parallel action requests; All = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum FilterParallelActionRequest
    {
        All = 0,
        Pending = 1,
        Finish = 2
    }
}

/*
 * Mapping for transition log fields; None = 0 is the default.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestDataTransitionLogMapping
    {
        None = 0,
        LogDate = 1,
    }
}

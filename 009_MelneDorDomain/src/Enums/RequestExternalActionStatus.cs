/*
 * Result of a request's external action: Success = 1 or Fail = 2.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestExternalActionStatus
    {
        Success = 1,
        Fail = 2,
    }
}

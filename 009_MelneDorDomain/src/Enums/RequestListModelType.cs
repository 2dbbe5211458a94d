/*
 * Kinds of request list models, numbered 1 to 6.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestListModelType
    {
        Request = 1,
        RequestGroup = 2,
        RequestGroupRange = 3,
        Station = 4,
        ServiceStatus = 5,
        Service = 6
    }
}

/*
 * Kinds of external action; None = 0 is the default value, and the last two jump to 10 and 11.
 */
namespace MelneDor.Domain.Enums
{
    public enum ExternalActionType
    {
        None = 0,

        APIRequest = 1,

        RMQConsumer = 2,

        BrideriaClick = 3,

        CreateRequestMap = 4,

        ONRNotification = 10,
        MapString = 11
    }
}

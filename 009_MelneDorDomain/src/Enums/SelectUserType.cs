/*
 * Which user role to select: census, connector, or disconnector.
 */
namespace MelneDor.Domain.Enums
{
    public enum SelectUserType
    {
        SelectCensus = 1,
        SelectConnector = 2,
        SelectDisConnector = 3
    }
}

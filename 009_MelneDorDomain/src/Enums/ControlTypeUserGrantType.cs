/*
 * Who a control type is granted to: none, a user, or a station.
 */
namespace MelneDor.Domain.Enums
{
    public enum ControlTypeUserGrantType
    {
        None = 0,
        User = 1,
        Station = 2,
    }
}

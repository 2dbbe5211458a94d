/*
 * Direction of a status transition, including claim and unclaim, numbered 1 to 5.
 */
namespace MelneDor.Domain.Enums
{
    public enum StatusTransitionType
    {
        NextTransition = 1,
        PreviousTransition = 2,
        RejectTransition = 3,
        Claim = 4,
        UnCliam = 5,

    }
}

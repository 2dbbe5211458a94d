/*
 * Source of a status transition; CC = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestStatusTransitionSource
    {
        CC = 0,
        BrideriaClick = 1,
        SolrazoApp = 2,
        AutomateDirectTransition = 3
    }
}

/*
 * Who may run a direct transition: a user, automatic, or either.
 */
namespace MelneDor.Domain.Enums
{
    public enum DirectTransitionType
    {
        UserTransition = 0,
        AutoTransition = 1,
        UserOrAutoTransition = 2
    }
}

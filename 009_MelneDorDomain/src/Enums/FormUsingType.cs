/*
 * What a form is used for: display, status transition, or both.
 */
namespace MelneDor.Domain.Enums
{
    public enum FormUsingType
    {
        DisplayForm = 1,
        StatusTransition = 2,
        StatusTransitionDisplay = 3
    }
}

/*
 * Form kinds numbered 1 to 7; an unset value of 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum FormType
    {
        MessageForm = 1,
        SystemForm = 2,
        DynamicForm = 3,
        InputOutput = 4,
        Form = 5,
        Grid = 6,
        SendHTMLReport = 7
    }
}

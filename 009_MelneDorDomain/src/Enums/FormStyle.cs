/*
 * How a form is shown; Page = 0 is the default value, and the values run 0 to 10 with no gaps.
 */
namespace MelneDor.Domain.Enums
{
    public enum FormStyle
    {
        Page = 0,
        Dialog = 1,
        Popup = 2,
        MainForm = 3,
        DisplayOnTheSameForm = 4,
        MDI = 5,
        SIMPLE = 6,
        Embedded = 7,
        SingleForm = 8,
        Template = 9,
        Tab = 10,
    }
}

namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// Page is 0 and is the default.
    /// </summary>
    public enum FormStyle
    {
        Page = 0,
        Dialog = 1,
        Popup = 2,
        MainForm = 3,
        DisplayOnTheSameForm = 4,
        MDI = 5,
        SIMPLE = 6,
    }
}

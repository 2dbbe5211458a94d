namespace Zentalia.Base.BaseModules
{
    /// <summary>
    /// Values start at 1, so an unset field holds 0, which matches no option.
    /// </summary>
    public enum MenuOption
    {
        Dialog = 1,
        Page = 2,
        ReportPage = 3
    }
}

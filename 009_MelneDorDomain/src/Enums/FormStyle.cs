namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// Page is 0 and is the default.
    /// </summary>
    public enum FormStyle
    {
        Page = 0,
        Dialog = 1,
    }
}

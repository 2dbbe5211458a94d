namespace Zentalia.Base.Helpers
{
    /// <summary>
    /// Add is 0, so an unset field of this type reads as Add.
    /// </summary>
    public enum GeneralProcess
    {
        Add = 0,
        Update = 1,
        Remove = 2,
        View = 3,
        Copy = 4,
        Approve = 5,
        Submit = 6,
        Find = 7,
        FormConfig = 8,
        EditRows = 9,
        Logging = 10,
        Default = 11,
        None = 12,
        Unknown = 13
    }
}

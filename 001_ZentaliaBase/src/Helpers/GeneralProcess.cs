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
        Insert = 5,
        Approve = 6,
        FormLoad = 7,
        Revert = 8
    }
}

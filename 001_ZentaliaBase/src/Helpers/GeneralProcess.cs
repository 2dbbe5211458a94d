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
        Import = 5,
        CreateAll = 6,
        UpdateAll = 7
    }
}

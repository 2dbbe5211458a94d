namespace Zentalia.Base.Domain.Constants
{
    /// <summary>
    /// The domain's constants (MIN_DATE stands for an unset date, MAX_DATE for an open-ended one)
    /// under the server-base name.
    /// </summary>
    public class Consts : Zentalia.Domain.Models.Consts
    {
    }

    /// <summary>
    /// The change an audit trail entry records.
    /// </summary>
    public enum Flag
    {
        Add = 1,
        Update = 2,
        Delete = 3
    }

    /// <summary>
    /// How a query filter compares a field with its values. Equal, Equals, EQ, EqualTo and Is are
    /// one operator under the names callers use; with several values it matches any of them.
    /// </summary>
    public enum FilterOperator
    {
        Equal = 1,
        Equals = Equal,
        EQ = Equal,
        EqualTo = Equal,
        Is = Equal,
        Diff = 2,
        Contains = 3,
        In = 4,
        NotIn = 5
    }

    /// <summary>
    /// Which records a search returns by their active (usable) state.
    /// </summary>
    public enum UsableFilterParam
    {
    }

    public enum BulkOperationStatus
    {
        Uploading = 1,
        Pending = 2,
        Processing = 3,
        Fail = 4,
        Success = 5,
        Canceled = 6,
        IsSaved = 7
    }

    /// <summary>
    /// Same numbers as the domain's BulkOperationLineStatus; WaitingOrProcess names lines still
    /// waiting or in process (the result screen's first filter choice).
    /// </summary>
    public enum BulkOperationLineStatus
    {
        Pending = 1,
        Success = 2,
        Processing = 3,
        Fail = 4,
        WaitingOrProcess = 5
    }
}

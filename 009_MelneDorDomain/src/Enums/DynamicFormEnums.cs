namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// When a status deadline fires: before or after its time.
    /// </summary>
    public enum TriggerType
    {
        BeforeTime = 1,
        AfterTime = 2
    }

    /// <summary>
    /// Which report transactions a decision rule takes the transaction date from.
    /// </summary>
    public enum IncludeReportTransactionType
    {
        None = 0,
        AllHaveTransaction = 1,
        ThisOnlyHaveTransactionBasedOnDocument = 2
    }

    /// <summary>
    /// Whether a form's data is being added or updated.
    /// </summary>
    public enum SubmitTypeEnum
    {
        AddNew = 1,
        Update = 2
    }
}

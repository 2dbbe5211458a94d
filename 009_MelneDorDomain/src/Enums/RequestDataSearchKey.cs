namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// The numbering starts at 1, so 0 matches no member.
    /// </summary>
    public enum RequestDataSearchKey
    {
        DataPropertyName = 1,
        DisplayLabel = 2,
        Value = 3,
        AdvanceSearch = 4,
        // shortcut actions of the request data page (Constants.RequestDataKeyShortcut)
        TriggerService = 5,
        Save = 6,
        Cancel = 7,
        Refresh = 8
    }
}

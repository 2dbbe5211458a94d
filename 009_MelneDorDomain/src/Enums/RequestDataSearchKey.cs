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
        AdvanceSearch = 4
    }
}

namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// The numbering differs from APIEndPoint, where SolrazoApp is 4 and here it is 3.
    /// </summary>
    public enum ExternalActionSource
    {
        CustomerCare = 1,
        BrideriaBill = 2,
        SolrazoApp = 3,
        Other = 99,
    }
}

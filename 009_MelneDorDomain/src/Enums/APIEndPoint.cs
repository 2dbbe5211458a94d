namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// The values are explicit, so any stored or serialized number keeps its meaning only while
    /// these numbers stay unchanged.
    /// </summary>
    public enum APIEndPoint
    {
        /// <summary>
        /// The same systems are numbered differently in ExternalActionSource from SolrazoApp on, so
        /// the numbers do not carry over between the two enums.
        /// </summary>
        CustomerCare = 1,
        BrideriaBill = 2,
        Security = 3,
        SolrazoApp = 4,
        Other = 99,
    }
}

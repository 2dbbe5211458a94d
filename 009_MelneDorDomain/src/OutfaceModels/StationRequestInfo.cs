namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A station's count of pending requests, as the request socket pushes it per branch.
    /// </summary>
    public class StationRequestInfo
    {
        public int StationId { get; set; }
        public int PendingRequest { get; set; }
    }
}

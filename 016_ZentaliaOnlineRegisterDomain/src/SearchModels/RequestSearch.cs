namespace Zentalia.OnlineRegister.Domain.SearchModels {
    /// <summary>
    /// Request receipt
    /// </summary>
    public class RequestSearch  {
        /// <summary>
        /// Req Id: master ticket id
        /// </summary>
        public int TicketId { get; set; }
        /// <summary>
        /// Sub Req Id: ticket detail
        /// </summary>
        public int RequestId { get; set; }
    }
}

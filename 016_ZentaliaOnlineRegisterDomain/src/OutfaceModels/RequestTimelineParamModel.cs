namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class RequestTimelineParamModel
    {
        /// <summary>
        /// Identifies the ticket and detail row whose timeline is wanted.
        /// </summary>
        public int TicketId { get; set; }
        public int TicketDetailId { get; set; }
    }
}

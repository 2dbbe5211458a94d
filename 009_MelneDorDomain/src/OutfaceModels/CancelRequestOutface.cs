/*
 * Names the ticket details and tickets to cancel, with a note; both id lists start null.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class CancelRequestOutface
    {
        public string Note { get; set; }
        public List<int> IssueTicketDetailIds { get; set; }
        public List<int> IssueTicketIds { get; set; }
    }
}

/*
 * Pairs of ticket id and ticket-detail id to be paid, held as a list that builds its own hash
 * input.
 */
using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class PaytableTicketParams : List<PayableTicketParam>, IHashValidate
    {
        public string CreateHash(params string[] arg)
        {
            // arg is ignored. Each item is written as its two ids back to back; for example, 12
            // and 3 give "123".
            return HashValidator.PrepareForHash(this, x => $"{x.IssueTicketId}{x.IssueTicketDetailId}");
        }
    }

    public class PayableTicketParam
    {
        public int IssueTicketId { get; set; }
        public int IssueTicketDetailId { get; set; }
    }
}

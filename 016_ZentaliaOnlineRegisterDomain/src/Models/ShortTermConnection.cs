/*
 * Request entity for a time-limited connection on an installation, bounded by FromDate and ToDate.
 * It holds the applicant's name, address, phone, reason and attachments.
 */
using System;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class ShortTermConnection : BaseRequest
    {
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Address { get; set; }
        public string InstallationType { get; set; }
        public string Reason { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate  { get; set; }
        public string Phone { get; set; }
        public string Attachments { get; set; }
    }
}
